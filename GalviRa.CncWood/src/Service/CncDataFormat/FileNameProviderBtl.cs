/*
 * Builds a BTL output file name from a list of parsed frames: the first frame's host element is
 * named through the injected name provider, then each later frame appends its sort mark.
 */
using System.Collections.Generic;
using GalviRa.CncUtils.Model.FileNamimg.Providers;
using GalviRa.CncWood.Service.Frame.LayeredFrame.Parsed;
using GalviRa.ElementExtentions.StorageClasses.CNC;
using Autodesk.Revit.DB;

namespace GalviRa.CncWood.Service.CncDataFormat
{
    public class FileNameProviderBtl : IFileNameProvider
    {
        public string FileExtention { get; set; } = ".btl";
        private INameProvider<Element> _nameProvider;
        private List<string> _generatedNames = new List<string>();

        public FileNameProviderBtl(INameProvider<Element> nameProvider)
        {
            _nameProvider = nameProvider;
        }


        /// <summary>
        /// The list needs at least one frame, because reading index 0 throws on an empty list.
        /// Example: a first name A and later marks B and C give A_B_C.btl.
        /// </summary>
        public string GenerateFileName(List<IParsedHost> parsedFrames)
        {
            string outputName = _nameProvider.Provide(parsedFrames[0].Frame.HostElement);


            for (int i = 1; i < parsedFrames.Count; i++)
            {
                outputName += "_" + parsedFrames[i].Frame.HostElement.GetFM_SortMark(true);
            }
            // The settable extension is appended last, so changing it affects only names generated
            // afterwards.
            outputName += this.FileExtention;
            return outputName;
        }

        public void ClearNames()
        {
            _generatedNames = new List<string>();
        }

    }

}
