using Xunit;

// ImportConfig's tests change the process's working folder and share ImportSettings.Instance.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
