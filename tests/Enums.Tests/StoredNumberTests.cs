/*
 * Checks that a stored zero reads as each enum's first member, and that the stored number 2 reads
 * as SaveType.Quick.
 */
using Xunit;

namespace RensaTro.Enums.Tests
{
    public class StoredNumberTests
    {
        [Fact]
        public void PlainEnumsReadStoredNumbersAsTheirMembers()
        {
            Assert.Equal(BuildingStatus.WAITING, default(BuildingStatus));
            Assert.Equal(WorldEventType.Functional, default(WorldEventType));
            Assert.Equal(SaveType.Quick, (SaveType)2);
        }
    }
}
