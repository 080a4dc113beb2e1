/*
 * Counts coins through a static instance set in Awake; Rewarded adds rewardCoins, 100 by default.
 */
using UnityEngine;

public class MainMenuScripting : MonoBehaviour {
    public static MainMenuScripting instance;
    public int coins;
    public int rewardCoins = 100;

    private void Awake()
    {
        instance = this;
    }

    public void Rewarded()
    {
        coins += rewardCoins;
    }
}
