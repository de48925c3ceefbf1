/*
 * Checks that GetNewID gives eight lowercase hex characters with and without a seed, and that seed
 * 42 gives the same ID twice.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace TileMaker.Tests
{
    public class UniqueIDTests
    {
        [Fact]
        public void GetNewIDGivesEightLowercaseHexCharacters()
        {
            string id = UniqueID.GetNewID(42);

            Assert.Matches(new Regex("^[0-9a-f]{8}$"), id);
            Assert.Equal(id, UniqueID.GetNewID(42));
            Assert.Matches(new Regex("^[0-9a-f]{8}$"), UniqueID.GetNewID());
        }
    }
}
