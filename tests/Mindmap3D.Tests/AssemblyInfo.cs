// Windows Forms under Mono is not safe across threads: one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
