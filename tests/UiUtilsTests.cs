/*
 * Checks field lookup on a parsed serialized string, where names match case-insensitively and in
 * whole, so txtNameX is skipped.
 */
using Jquery_Asp.Net.App_Utilities;
using Xunit;

namespace Jquery_Asp.Net.Tests
{
    public class UiUtilsTests
    {
        [Fact]
        public void IndexerFindsFieldsByNameAndGivesEmptyOrNullOtherwise()
        {
            JQDeSeriazileProcess form = new JQDeSeriazileProcess("txtName=Ann&txtAge");
            Assert.Equal("Ann", form["TXTNAME"].Value);
            Assert.Equal("", form["txtCity"].Value);
            Assert.Equal("", form["txtAge"].Value);
            Assert.Equal("Ann", new JQDeSeriazileProcess("txtNameX=Bob&txtName=Ann")["txtName"].Value);
            // An empty input string gives null rather than an empty field, unlike a missing name
            // or a key without =.
            Assert.Null(new JQDeSeriazileProcess("")["txtName"]);
        }
    }
}
