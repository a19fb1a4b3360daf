using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Raltefen.Connector.Utils.Tests")]
