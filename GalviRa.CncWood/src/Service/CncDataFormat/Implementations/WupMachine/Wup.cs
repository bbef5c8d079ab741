using GalviRa.CncWood.Service.CncDataFormat.Implementations.WupMachine.Providers.NailingLines;
using GalviRa.ElementExtentions;

namespace GalviRa.CncWood.Service.CncDataFormat.Implementations.WupMachine
{
    /// <summary>
    /// Export object of the WUP machine format over one document.
    /// </summary>
    public class Wup
    {
        public DocumentContainer DocumentContainer { get; }
        public NailerProvider NailerProvider { get; }

        public Wup(DocumentContainer docH, NailerProvider nailerProvider)
        {
            DocumentContainer = docH;
            NailerProvider = nailerProvider;
        }
    }
}
