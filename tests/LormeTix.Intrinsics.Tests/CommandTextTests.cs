/*
 * Checks composed text: the mnemonic, then each parameter after a space. A default Mm9 has no
 * channel, so only its mode code follows, and DZ has no parameters.
 */
using Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics;
using Xunit;

namespace LormeTix.Intrinsics.Tests
{
    public class CommandTextTests
    {
        [Fact]
        public void TextIsMnemonicThenEachParameterAfterItsSeparator()
        {
            Assert.Equal("AV 10 1", new AveragingCommand(10, AveragingCommand.Modes.Manual).ToString());
            Assert.Equal("MM 9", new Mm9().ToString());
            Assert.Equal("DZ", new ZeroOutputCommand().ToString());
        }
    }
}
