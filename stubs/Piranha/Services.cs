// Stand-in for Piranha.AspNetCore's application service and Piranha.Manager's localizer: the views
// inject both, and call no member of either.
namespace Piranha.AspNetCore.Services
{
    public interface IApplicationService
    {
    }

    public class ApplicationService : IApplicationService
    {
    }
}

namespace Piranha.Manager
{
    public class ManagerLocalizer
    {
    }
}
