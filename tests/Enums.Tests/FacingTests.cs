/*
 * Checks that a 3 by 2 footprint placed at (10, 20) moves by facing: DOWN keeps it, LEFT adds 2 to
 * z, UP adds 2 to x and 3 to z, RIGHT adds 3 to x. It also checks that Rotate steps DOWN, LEFT,
 * UP, RIGHT and back to DOWN.
 */
using Xunit;

namespace RensaTro.Enums.Tests
{
    public class FacingTests
    {
        [Theory]
        [InlineData(Facing.DOWN, 10f, 20f)]
        [InlineData(Facing.LEFT, 10f, 22f)]
        [InlineData(Facing.UP, 12f, 23f)]
        [InlineData(Facing.RIGHT, 13f, 20f)]
        public void CalculateBuildingPositionShiftsByFootprint(Facing facing, float x, float z)
        {
            Assert.Equal((x, z), facing.CalculateBuildingPosition(3, 2, 10, 20));
        }

        [Fact]
        public void RotateTurnsThroughAllFacingsAndGivesRotationAroundY()
        {
            var facing = Facing.DOWN;
            foreach (var expected in new[] { Facing.LEFT, Facing.UP, Facing.RIGHT, Facing.DOWN })
            {
                facing.Rotate();
                Assert.Equal(expected, facing);
                var rotation = facing.ToBuildingRotationVector3();
                // The rotation has zero x and z, and its y is the facing's numeric value.
                Assert.Equal((0f, (float)expected, 0f), (rotation.x, rotation.y, rotation.z));
            }
        }
    }
}
