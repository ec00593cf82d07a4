/*
 * Creates a BpmService for a configuration; PosFactory registers this factory under the key "BPM".
 */
using ChapyarHelper.IBussinessObject;
using BELNOREL.Pos.Infrastructure;
using BELNOREL.Pos.Services;

namespace BELNOREL.Pos.Infrastructure
{
    internal sealed class BpmFactory : IPosFactory
    {
        public IPosService Create(IPosConfig payload)
        {
            return new BpmService(payload);
        }
    }
}
