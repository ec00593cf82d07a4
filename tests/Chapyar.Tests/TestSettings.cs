using Xunit;

// The tests share the console, the registry (kept in files under Mono) and WinForms message loops:
// they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
