/*
 * Nine members valued zero to eight in declared order, so secretkey is 8.
 */
namespace WelsaNex.Business.ValueObject
{
    public enum TelegramProxyEnum
    {
        id,
        hostname,
        port,
        username,
        password,
        status,
        tdlib_id,
        proxytype,
        secretkey
    }
}
