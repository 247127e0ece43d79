using Xunit;

// The game's managers are singletons: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
