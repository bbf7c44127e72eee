using Microsoft.AspNetCore.Mvc.Testing;

namespace Catfish.Tests
{
    /// <summary>
    /// The site as Program.cs joins it.
    /// </summary>
    public class CatfishFactory : WebApplicationFactory<Program>
    {
    }
}
