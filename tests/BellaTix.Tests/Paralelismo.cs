using Xunit;

// The database tests point the application's one connection string (BD's ConexionBD setting) at
// their own SQL Server stand-in: test classes must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
