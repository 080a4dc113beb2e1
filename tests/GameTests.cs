/*
 * Runs the example host in its own dotnet process with an ad unit id and newline-separated
 * presses, then compares the printed lines with the expected values.
 */
using System.Diagnostics;
using Xunit;

public class GameTests
{
    static string Run(string adUnitId, string presses)
    {
        // Each press becomes a separate argument after the id.
        return Process.Start(new ProcessStartInfo("dotnet", [typeof(RewardedVideo_Admob).Assembly.Location, adUnitId, .. presses.Split('\n')]) { RedirectStandardOutput = true }).StandardOutput.ReadToEnd();
    }

    [Fact]
    public void EachRewardIdGrantsItsOwnReward()
    {
        // Expected: id 9 changes nothing, 1 adds 100 coins, 2 fills health and 3 adds 30 time.
        Assert.Equal("Loading... coins=0 health=0 time=0\nLoading... coins=100 health=0 time=0\nLoading... coins=100 health=0 time=0\nLoading... coins=100 health=100 time=0\nLoading... coins=100 health=100 time=30\n",
            Run("unit", "Reward_Video_Show 9\nReward_Video_Show 1\nReward_Video_Show_Only_Admob\nReward_Video_Show 2\nReward_Video_Show 3"));
    }

    [Fact]
    public void WithNoAdmobAdTheRewardComesThroughAdsManager()
    {
        // An empty id still gives full health for id 2.
        Assert.Equal("Loading... coins=0 health=100 time=0\n", Run("", "Reward_Video_Show 2"));
    }

    [Fact]
    public void ResetSceneLoadsTheFirstScene()
    {
        Assert.Equal("Loading... coins=100 health=0 time=0\nLoading... coins=0 health=0 time=0\nLoading... coins=100 health=0 time=0\n",
            Run("unit", "Reward_Video_Show 1\nResetScene\nReward_Video_Show 1"));
    }
}
