// The database file is a process-wide setting that each test class points at its own temporary
// file, so the test classes run one after another.
[assembly: Xunit.CollectionBehavior( DisableTestParallelization = true)]
