using Xunit;

// The tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
