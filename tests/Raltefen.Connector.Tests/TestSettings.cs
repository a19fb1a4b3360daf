// libgdiplus, which System.Drawing uses off Windows, is not safe for drawing from parallel tests.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
