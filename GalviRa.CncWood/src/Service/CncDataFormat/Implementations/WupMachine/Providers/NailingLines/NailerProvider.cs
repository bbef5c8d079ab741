/*
 * Keeps the document container it receives in a private field, and has no other members or
 * behavior.
 */
using GalviRa.ElementExtentions;

namespace GalviRa.CncWood.Service.CncDataFormat.Implementations.WupMachine.Providers.NailingLines
{
    public class NailerProvider
    {
        private DocumentContainer _docH;

        public NailerProvider(DocumentContainer docH)
        {
            _docH = docH;
        }
    }
}
