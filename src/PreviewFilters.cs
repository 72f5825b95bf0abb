/*
 * Provides two string predicates as F# function values: one keeps names containing the lowercase
 * text "preview", the other accepts any name. Each class exposes one shared Instance.
 */
using System;
using Microsoft.FSharp.Core;
using System.Diagnostics;

namespace App.Filters
{
    internal static class PreviewFilters
    {
        [Serializable]
        internal sealed class PreviewMatcher : FSharpFunc<string, bool>
        {
            /// <summary>
            /// PreviewMatcher has no fields, so this one instance can serve every call.
            /// </summary>
            internal static readonly PreviewMatcher Instance = new PreviewMatcher();

            [DebuggerNonUserCode]
            internal PreviewMatcher()
            {
            }

            public override bool Invoke(string name)
            {
                // Case-sensitive ordinal substring match, so "Preview" or "PREVIEW" is rejected. A
                // null name throws NullReferenceException.
                return name.Contains("preview");
            }
        }

        [Serializable]
        internal sealed class AcceptAllFilter : FSharpFunc<string, bool>
        {
            internal static readonly AcceptAllFilter Instance = new AcceptAllFilter();

            [DebuggerNonUserCode]
            internal AcceptAllFilter()
            {
            }

            public override bool Invoke(string name)
            {
                // The argument is ignored, so even a null name yields true, unlike PreviewMatcher.
                return true;
            }
        }
    }
}
