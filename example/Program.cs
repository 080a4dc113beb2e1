// Does Unity's part: loads the scene anew (OnDestroy, new objects, Awake, Start), presses the buttons.
using System;
using System.Reflection;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Every scene load rebuilds the objects and runs Awake then Start; each later argument then calls
// a public RewardedVideo_Admob method and prints text, coins, health and time.
RewardedVideo_Admob admob = null;
// An object that has no non-public parameterless method with that name is skipped through the ?.
// operator.
void Call(object o, string step) => o.GetType().GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(o, null);
SceneManager.loader = buildIndex =>
{
    if (admob != null)
    {
        Call(admob, "OnDestroy");
        admob.infoText = null;
    }
    admob = new RewardedVideo_Admob { infoText = new Text(), rewardedVideoID = args[0] };
    object[] scene = { new MainMenuScripting(), new GameManagerScript(), new AdsManager { admob = admob }, admob };
    // All Awake calls finish before any Start runs.
    foreach (var step in new[] { "Awake", "Start" })
        foreach (var o in scene)
            Call(o, step);
};
SceneManager.LoadScene(0);
foreach (var line in args[1..])
{
    var press = line.Split(' ');
    typeof(RewardedVideo_Admob).GetMethod(press[0]).Invoke(admob, press.Length > 1 ? new object[] { int.Parse(press[1]) } : null);
    // admob is read again here because a press may reload the scene and replace it.
    Console.WriteLine($"{admob.infoText.text} coins={MainMenuScripting.instance.coins} health={GameManagerScript.instance.health} time={GameManagerScript.instance.timeLeft}");
}
