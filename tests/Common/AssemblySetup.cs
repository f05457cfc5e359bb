// Forms built in parallel crash libgdiplus under Mono: run the tests one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
