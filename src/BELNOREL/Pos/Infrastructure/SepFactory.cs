/*
 * Creates a SepService for a configuration; PosFactory registers this factory under the key "SEP".
 */
using ChapyarHelper.IBussinessObject;
using BELNOREL.Pos.Services;

namespace BELNOREL.Pos.Infrastructure
{
    internal sealed class SepFactory : IPosFactory
    {
        public IPosService Create(IPosConfig config)
        {
            return new SepService(config);
        }
    }
}
