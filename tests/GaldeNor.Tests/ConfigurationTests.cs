/*
 * Tests of Configuration: compressed text must inflate back unchanged, the store list must come
 * out as a parenthesised, quoted list with inner quotes doubled, and validPass must tell admin,
 * user and wrong passwords apart.
 */
using System.Collections.Generic;
using Xunit;

namespace GaldeNor.Tests
{
    public class ConfigurationTests
    {
        [Fact]
        public void CompressRoundTripsCzechText()
        {
            Configuration conf = new Configuration();
            // The text mixes non-ASCII letters, a newline, a tab and 20000 repeated characters.
            string text = "Příliš žluťoučký kůň úpěl ďábelské ódy\n\t" + new string('x', 20000);
            Assert.Equal(text, conf.Decompress(conf.Compress(text)));
        }

        [Fact]
        public void StoreListDoublesQuotesAndEmptyListIsEmpty()
        {
            Configuration conf = new Configuration();
            Assert.Equal("()", conf.getSynchronizedStores());
            conf.synchronizedStores = new List<string> { "A", "B'1" };
            Assert.Equal("('A','B''1')", conf.getSynchronizedStores());
        }

        [Fact]
        public void ValidPassGivesAdminUserOrNothing()
        {
            Configuration conf = new Configuration { adminPass = "tajne", userPass = "heslo" };
            Assert.Equal(2, conf.validPass("tajne"));
            Assert.Equal(1, conf.validPass("heslo"));
            Assert.Equal(0, conf.validPass("spatne"));
        }
    }
}
