using Xunit;

// The engine stand-in is one world per process: the tests take it in turn.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
