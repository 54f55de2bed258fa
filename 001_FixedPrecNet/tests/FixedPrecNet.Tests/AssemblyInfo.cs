using Xunit;

// The tests run one at a time (the distribution classes keep their target per thread, so they no longer need it).
[assembly: CollectionBehavior(DisableTestParallelization = true)]
