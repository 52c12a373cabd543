// The programs read and write paths relative to the working directory, which the tests change: run them one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
