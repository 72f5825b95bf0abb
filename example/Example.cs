/*
 * Wraps the command-line arguments in an F# list and prints the names kept by each of the two
 * filters, comma-joined.
 */
#:project ../src/App.csproj
using System;
using Microsoft.FSharp.Collections;
using App.Filters;

var names = ListModule.OfArray(args);
Console.WriteLine("PreviewMatcher: " + string.Join(", ", ListModule.Filter(PreviewFilters.PreviewMatcher.Instance, names)));
Console.WriteLine("AcceptAllFilter: " + string.Join(", ", ListModule.Filter(PreviewFilters.AcceptAllFilter.Instance, names)));
