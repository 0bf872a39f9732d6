using Xunit;

namespace NorreVex.Tests
{
    public class RuleTests : FormsTest
    {
        /// <summary>
        /// Part P has a hole on x = 0; part Q, placed z cm up, has the feature given. The tolerance is 1 in (2.54 cm).
        /// </summary>
        [Theory]
        [InlineData("hole Q H kDrilledHole none 2.54 5 0 0 0 1 0.3", "1", 1)]   // at the limit, boxes touching
        [InlineData("hole Q H kDrilledHole none 2.6 5 0 0 0 1 0.3", "1", 0)]    // above the limit
        [InlineData("hole Q H kDrilledHole none 0 5 0 0 0 1 0.3", "1", 0)]      // coaxial
        [InlineData("hole Q H kDrilledHole none 0.5 5 0 0.1 0 1 0.3", "1", 0)]  // axes not parallel
        [InlineData("hole Q H kDrilledHole none 0.5 5 0 0 0 1 0.3", "1.5", 0)]  // boxes apart
        [InlineData("slot Q S -1 5 0 -0.1 5 0 0 0 1 0.3", "1", 1)]             // hole past the slot's end
        [InlineData("slot Q S -1 5 0 1 5 0 0 0 1 0.3", "1", 0)]                // hole on the slot's centre line
        public void FindingNeedsMatingPartsAndParallelAxesApartWithinTolerance(string feature, string z, int findings)
        {
            Open("part P 0 0 0 10 10 1", "hole P H kDrilledHole none 0 5 0 0 0 1 0.3", "part Q 0 0 0 10 10 1", feature, "occ top P 0 0 0", "occ top Q 0 0 " + z);
            Analyse("25.4");
            Assert.Equal(findings, HoleAnalysisMain.allOutputReport.Count);
        }
    }
}
