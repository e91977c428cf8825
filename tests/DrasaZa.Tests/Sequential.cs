using Xunit;

// The program is single-threaded: its facades share one connection and their parameter fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
