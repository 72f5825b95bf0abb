/*
 * Checks both filters by passing them to ListModule.Filter over F# lists built from arrays,
 * expecting the matcher to keep some names and throw on null, and the accept-all filter to keep
 * every name.
 */
using System;
using Microsoft.FSharp.Collections;
using Xunit;

namespace App.Filters
{
    public class PreviewFiltersTests
    {
        [Fact]
        public void PreviewMatcherKeepsLowerCasePreviewOnly()
        {
            var names = ListModule.OfArray(new[] { "8.0.100", "9.0.100-preview.1", "9.0.100-PREVIEW.2", "" });
            // Only the lower-case preview name is expected to survive; upper-case PREVIEW, the
            // plain release and the empty string are dropped.
            Assert.Equal(new[] { "9.0.100-preview.1" }, ListModule.Filter(PreviewFilters.PreviewMatcher.Instance, names));
        }

        [Fact]
        public void PreviewMatcherThrowsOnNull()
        {
            Assert.Throws<NullReferenceException>(() => PreviewFilters.PreviewMatcher.Instance.Invoke(null));
        }

        [Fact]
        public void AcceptAllFilterKeepsEveryName()
        {
            var names = ListModule.OfArray(new[] { "8.0.100", "9.0.100-PREVIEW.2", "", null });
            Assert.Equal(names, ListModule.Filter(PreviewFilters.AcceptAllFilter.Instance, names));
        }
    }
}
