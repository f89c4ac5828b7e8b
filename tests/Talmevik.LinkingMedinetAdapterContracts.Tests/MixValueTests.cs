/*
 * Tests the two MixValue overloads. For strings, a null or whitespace side loses. When both sides
 * are filled, true picks the first value and false the second. For objects, only null loses, so an
 * empty string still counts as a value.
 */
using Talmevik.LinkingMedinetAdapterContracts.Common;
using Xunit;

namespace Talmevik.LinkingMedinetAdapterContracts.Tests
{
    public class MixValueTests
    {
        [Fact]
        public void StringMixValueLetsABlankSideLoseAndTheFlagDecideBetweenFilledOnes()
        {
            Assert.Equal("A", DatabaseConnectionManagement.MixValue("", "A", true));
            Assert.Equal("P", DatabaseConnectionManagement.MixValue("P", "  ", false));
            Assert.Equal("A", DatabaseConnectionManagement.MixValue(" \t", "A", true));
            Assert.Equal("P", DatabaseConnectionManagement.MixValue("P", "A", true));
            Assert.Equal("A", DatabaseConnectionManagement.MixValue("P", "A", false));
            // When the second value is blank, the first comes back even if it is blank too and the
            // flag is false.
            Assert.Equal(" ", DatabaseConnectionManagement.MixValue(" ", null, false));
        }

        [Fact]
        public void ObjectMixValueLetsOnlyNullLose()
        {
            Assert.Equal(5, DatabaseConnectionManagement.MixValue(null, (object)5, true));
            Assert.Equal(0, DatabaseConnectionManagement.MixValue((object)0, null, false));
            // In the object overload "" is a value, so the flag decides, just as it does between
            // two filled values.
            Assert.Equal("", DatabaseConnectionManagement.MixValue((object)"", (object)"A", true));
            Assert.Equal("A", DatabaseConnectionManagement.MixValue((object)"", (object)"A", false));
            // Two nulls give null.
            Assert.Null(DatabaseConnectionManagement.MixValue(null, (object)null, true));
        }
    }
}
