using System.Diagnostics;
using Xunit;

public class GameTests
{
    static string Run(string adUnitId, string presses)
    {
        var start = new ProcessStartInfo("dotnet") { RedirectStandardInput = true, RedirectStandardOutput = true };
        start.ArgumentList.Add(typeof(RewardedVideo_Admob).Assembly.Location);
        start.ArgumentList.Add(adUnitId);
        var game = Process.Start(start);
        game.StandardInput.Write(presses);
        game.StandardInput.Close();
        return game.StandardOutput.ReadToEnd();
    }

    [Fact]
    public void EachRewardIdGrantsItsOwnReward()
    {
        Assert.Equal("Loading... coins=100 health=0 time=0 scene=-1\nLoading... coins=100 health=100 time=0 scene=-1\nLoading... coins=100 health=100 time=30 scene=-1\n",
            Run("unit", "Reward_Video_Show 1\nReward_Video_Show 2\nReward_Video_Show 3\n"));
    }

    [Fact]
    public void WithNoAdmobAdTheRewardComesThroughAdsManager()
    {
        Assert.Equal("Loading... coins=0 health=100 time=0 scene=-1\n", Run("", "Reward_Video_Show 2\n"));
    }

    [Fact]
    public void ResetSceneLoadsTheFirstScene()
    {
        Assert.Equal("Loading... coins=0 health=0 time=0 scene=0\n", Run("unit", "ResetScene\n"));
    }

    [Fact]
    public void OtherIdsAndAClearedIdGrantNothing()
    {
        Assert.Equal("Loading... coins=0 health=0 time=0 scene=-1\nLoading... coins=100 health=0 time=0 scene=-1\nLoading... coins=100 health=0 time=0 scene=-1\n",
            Run("unit", "Reward_Video_Show 9\nReward_Video_Show 1\nReward_Video_Show_Only_Admob\n"));
    }
}
