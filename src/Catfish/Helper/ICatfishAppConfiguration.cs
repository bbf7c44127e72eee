/*
 * The settings contract that controllers depend on, implemented by CatfishAppConfiguration.
 */
namespace Catfish.Helper
{
    public interface ICatfishAppConfiguration
    {
        T GetValue<T>(string key, T defaultValue);
        string GenericAuthorizationErrorMessage();
    }
}
