using System.Threading.Tasks;

namespace smsManager.Strategies.Infrastructure
{
    /// <summary>
    /// Builds a messenger's driver, its login steps and its queue handler.
    /// </summary>
    public interface ISocialMediaFactory
    {
        Task<ISocialMediaDriver> CreateDriverAsync(IMediaConfig config);

        Task<IAuthStrategy> CreateAuthHandlerAsync(IMediaConfig config);

        Task<SocialMediaHandlerBase> CreateReqHandlerAsync();
    }
}
