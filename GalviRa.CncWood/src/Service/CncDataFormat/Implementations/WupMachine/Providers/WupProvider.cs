/*
 * Supplies Wup objects built from one DocumentContainer, handing the same container to the Wup and
 * to its NailerProvider.
 */
using GalviRa.CncWood.Service.CncDataFormat.Implementations.WupMachine.Providers.NailingLines;
using GalviRa.Common.ValueProviders.Interfaces;
using GalviRa.ElementExtentions;

namespace GalviRa.CncWood.Service.CncDataFormat.Implementations.WupMachine.Providers
{
    public class WupProvider : IProvider<Wup>
    {
        private DocumentContainer _docH;

        public WupProvider(DocumentContainer docH)
        {
            _docH = docH;
        }

        public Wup Provide()
        {
            // Each call builds a fresh Wup and NailerProvider, and this class caches neither.
            return new Wup(_docH, new NailerProvider(_docH));
        }
    }
}
