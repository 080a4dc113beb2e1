/*
 * Holds health and time left behind a static instance set in Awake; the revives refill health to
 * maxHealth or add reviveTime to timeLeft.
 */
using UnityEngine;

public class GameManagerScript : MonoBehaviour {
    public static GameManagerScript instance;
    public float health, maxHealth = 100, timeLeft, reviveTime = 30;

    private void Awake()
    {
        instance = this;
    }

    public void ReviveHealth()
    {
        health = maxHealth;
    }

    public void ReviveTime()
    {
        timeLeft += reviveTime;
    }
}
