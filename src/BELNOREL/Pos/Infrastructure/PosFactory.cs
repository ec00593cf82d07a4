/*
 * Maps a configuration's ProviderId to one of three registered provider factories and returns the
 * service that factory builds; the single Factory instance and the table are created once, in the
 * static constructor.
 */
using ChapyarHelper.IBussinessObject;
using System.Collections.Generic;

namespace BELNOREL.Pos.Infrastructure
{
    public sealed class PosFactory
    {
        public static PosFactory Factory { get; }

        static readonly Dictionary<string, IPosFactory> factories;

        static PosFactory()
        {
            Factory = new PosFactory();

            // Accepted Providers
            factories = new Dictionary<string, IPosFactory>();
            factories.Add("SEP", new SepFactory());
            factories.Add("SADAD", new SadadFactory());
            factories.Add("BPM", new BpmFactory());
        }

        public IPosService GetPos(IPosConfig config)
        {
            // The key lookup is case-sensitive, so "sep" is not found. An unregistered ProviderId
            // throws KeyNotFoundException, and a null one throws ArgumentNullException.
            return factories[config.ProviderId].Create(config);
        }
    }
}
