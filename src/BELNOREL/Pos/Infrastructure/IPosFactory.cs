/*
 * Contract that each provider factory fulfils, so PosFactory can build a service from a
 * configuration without knowing the provider.
 */
using ChapyarHelper.IBussinessObject;

namespace BELNOREL.Pos.Infrastructure
{
    internal interface IPosFactory
    {
        IPosService Create(IPosConfig payload);
    }
}
