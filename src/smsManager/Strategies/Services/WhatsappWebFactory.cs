/*
 * Builds WhatsApp Web components in layers. A driver wraps a browser created from a
 * WhatsappConfig, an auth strategy wraps that driver, and a request handler wraps a driver
 * configured with the normalized phone number from application settings.
 */
using System;
using System.Threading.Tasks;
using smsManager.Strategies.Infrastructure;

namespace smsManager.Strategies.Services;

internal sealed class WhatsappWebFactory : ISocialMediaFactory
{
    public async Task<IAuthStrategy> CreateAuthHandlerAsync(IMediaConfig config)
    {
        if (string.IsNullOrEmpty(config.MobileNumber))
            throw new ArgumentNullException("WhatsApp mobile number is required");

        var whatsappDriver = await this.CreateDriverAsync(config);

        return new WhatsAppAuthStrategy(whatsappDriver, config);
    }

    public async Task<ISocialMediaDriver> CreateDriverAsync(IMediaConfig config)
    {
        if (string.IsNullOrEmpty(config.MobileNumber))
            throw new ArgumentNullException("WhatsApp mobile number is required");

        // A WhatsappConfig is reused as is; any other config is copied with only MobileNumber and
        // BaseURL, so its other settings are dropped.
        var whatsappConfig = config as WhatsappConfig ?? new WhatsappConfig()
        {
            MobileNumber = config.MobileNumber,
            BaseURL = config.BaseURL
        };

        var browser = await BrowserFactory.CreateAsync(whatsappConfig);

        return new WhatsappWebDriver(browser, whatsappConfig);
    }

    public async Task<SocialMediaHandlerBase> CreateReqHandlerAsync()
    {
        // When the setting has no digits the raw value passes through unchanged, so an empty
        // setting reaches CreateDriverAsync and throws there.
        var mobileNumber = NormalizeMobile(BELNOREL.ChapyarBT.ConfigWrapper.Instance.WhatsappPhoneNumber);

        return new WhatsappReqHandler(await CreateDriverAsync(new WhatsappConfig() { MobileNumber = mobileNumber }));
    }

    /// <summary>
    /// Input that fits none of the cases below comes back as bare digits, e.g. a 12-digit number
    /// not starting with 98.
    /// </summary>
    private static string NormalizeMobile(string phone)
    {
        string digits = WhatsappPhoneNormalizer.ToDigits(phone);
        if (string.IsNullOrEmpty(digits))
            return phone;

        // Normalize: keep 98-prefixed input as is, wrap bare 10-digit to 98, strip
        // leading 0 from 11-digit 0912xxxxxxx to 98.

        if (digits.StartsWith("98", StringComparison.Ordinal) && digits.Length >= 12)
            return digits;

        if (digits.Length == 10) // 912xxxxxxx (bare mobile, no leading 0)
            return "98" + digits;

        if (digits.Length == 11 && digits.StartsWith("0", StringComparison.Ordinal)) // 0912xxxxxxx
            return "98" + digits.Substring(1);

        return digits;
    }
}
