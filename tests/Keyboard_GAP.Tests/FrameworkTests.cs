using Keyboard_GAP.Framework.DataStructure;
using Xunit;

namespace Keyboard_GAP.Tests
{
    public class FrameworkTests
    {
        [Fact]
        public void ToleranceRange_ChecksAroundStandard()
        {
            var range = new ToleranceRange { Standard = 1f, ToleranceUpperLimit = 0.2f, ToleranceLowerLimit = 0.1f };
            Assert.True(range.Check(0.95f));
            Assert.False(range.Check(1.3f));
            Assert.False(range.Check(0.8f));
            Assert.False(range.Check(null));
            Assert.True(new ToleranceRange().Check(null));
        }
    }
}
