using Xunit;

// The stand-in host keeps one set of host state (windows, documents, command line), so test
// classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
