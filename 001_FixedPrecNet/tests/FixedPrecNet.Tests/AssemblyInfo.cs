using Xunit;

// The distribution classes keep their target in a static field: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
