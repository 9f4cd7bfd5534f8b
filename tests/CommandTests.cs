/*
 * Runs commands against in-memory streams, checking the exact line written and the reply values
 * returned.
 */
using System.IO;
using BrariLio.Command;
using Xunit;

public class CommandTests
{
    [Fact]
    public void WriteBlockSendsPasswordThenSegment()
    {
        var writer = new StringWriter();
        var reply = new UpgradeWriteBlock { Password = "0000", File_segment = ":00000001FF" }.Execute(new StringReader("OK\n"), writer);
        Assert.Equal("UPGRADEWRITEBLOCK,0000,:00000001FF" + writer.NewLine, writer.ToString());
        Assert.Equal(new[] { "OK" }, reply);
    }

    [Fact]
    public void UnsetValueGoesOutEmptyAndExtraRepliesAreDropped()
    {
        var writer = new StringWriter();
        // With Password unset, the expected line ends in a bare comma; "extra" is dropped since
        // only one receive slot is expected.
        var reply = new VerifyPassword().Execute(new StringReader("NG,extra\n"), writer);
        Assert.Equal("VERIFYPASSWORD," + writer.NewLine, writer.ToString());
        Assert.Equal(new[] { "NG" }, reply);
    }
}
