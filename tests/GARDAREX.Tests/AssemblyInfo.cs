using Xunit;

// Mono's WinForms is not safe for controls made on several threads at once, so the test
// collections run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
