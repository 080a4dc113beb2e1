// Does Unity's part: makes the objects, calls Awake and Start, presses the buttons read from stdin.
using System;
using System.Reflection;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

class Program
{
    static void Main(string[] args)
    {
        var menu = new MainMenuScripting();
        var game = new GameManagerScript();
        var admob = new RewardedVideo_Admob { infoText = new Text(), rewardedVideoID = args[0] };
        object[] scene = { menu, game, new AdsManager { admob = admob }, admob };
        foreach (var step in new[] { "Awake", "Start" })
            foreach (var o in scene)
                o.GetType().GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(o, null);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            var press = line.Split(' ');
            typeof(RewardedVideo_Admob).GetMethod(press[0]).Invoke(admob, press.Length > 1 ? new object[] { int.Parse(press[1]) } : null);
            Console.WriteLine($"{admob.infoText.text} coins={menu.coins} health={game.health} time={game.timeLeft} scene={SceneManager.loadedScene}");
        }
    }
}
