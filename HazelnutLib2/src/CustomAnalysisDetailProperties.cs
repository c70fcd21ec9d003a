/*
 * Serializable holder for the id of one custom analysis, with a Clone that copies that id into a
 * new instance.
 */
using System;
using pririVan.Serialization;
using System.Xml.Serialization;

namespace HazelnutLib2
{
    [Serializable]
    public class CustomAnalysisDetailProperties : SerializationBase<CustomAnalysisDetailProperties>
    {
        /// <summary>
        /// A parameterless instance, such as one the XML serializer builds while loading, has -1
        /// here until CustomAnalysisId is set.
        /// </summary>
        int _customAnalysisId = -1;

        public CustomAnalysisDetailProperties()
        {
            _customAnalysisId = -1;
        }

        public CustomAnalysisDetailProperties(int analysisId)
        {
            _customAnalysisId = analysisId;
        }

        [XmlElement()]
        public int CustomAnalysisId
        {
            get { return _customAnalysisId; }
            set { _customAnalysisId = value; }
        }

        public CustomAnalysisDetailProperties Clone()
        {
            CustomAnalysisDetailProperties clone = new CustomAnalysisDetailProperties();
            clone.CustomAnalysisId = this._customAnalysisId;
            return clone;
        }
    }
}
