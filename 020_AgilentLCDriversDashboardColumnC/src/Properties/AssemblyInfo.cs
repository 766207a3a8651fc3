using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("ColumnCompDashboards.Tests")]
