using Xunit;

public class MatchTests
{
    [Fact]
    public void PlayIcon_01_WinShowsTheIconTiersPopup()
    {
        var play = new Play("ActiveCard=9000").Run("AI.PlayIcon_01");
        Assert.True(play.On("AI.Icon_02_Win"));
        Assert.False(play.On("AI.WorldClass_01_Win"));
        Assert.Equal(50, Play.Pref("coins"));
    }
}
