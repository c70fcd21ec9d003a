/*
 * Holds an id, the ids kept as eMailRecipentId and AnalysisId, and an optional
 * GenericRecipentProperties object as an XML-serializable record. Both constructors go through
 * init; the default one sets all three ids to -1 and leaves Properties null.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace HazelnutLib2.ElrolinInfoServer
{
    [Serializable()]
    public class ElrolinInfoServerRecipent : pririVan.Serialization.SerializationBase<ElrolinInfoServerRecipent>
    {
        #region Private variables
        private int _id;
        private int _emailId;
        private GenericRecipentProperties _properties;
        private int _analysisId;
        #endregion
        #region Constructors

        public ElrolinInfoServerRecipent()
        {
            init(-1, -1, null, -1);
        }
        public ElrolinInfoServerRecipent(int id, int emailId, GenericRecipentProperties properties, int analysisId)
        {
            init(id, emailId, properties, analysisId);
        }
        #endregion
        #region private functions
        private void init(int id, int emailId, GenericRecipentProperties properties, int analysisId)
        {
            this._id = id;
            this._emailId = emailId;
            this._properties = properties;
            this._analysisId = analysisId;
        }
        #endregion
        #region Public properties
        [XmlElement()]
        public int Id { get { return this._id; } set { this._id = value; } }
        [XmlElement()]
        public int eMailRecipentId { get { return this._emailId; } set { this._emailId = value; } }
        [XmlElement()]
        public GenericRecipentProperties Properties { get { return this._properties; } set { this._properties = value; } }
        [XmlElement()]
        public int AnalysisId { get { return this._analysisId; } set { this._analysisId = value; } }
        #endregion
        /// <summary>
        /// Properties is deep-copied when present and stays null otherwise. Unlike
        /// ElrolinInfoServerAnalysis.Clone, this copy shares nothing mutable with the original.
        /// </summary>
        public ElrolinInfoServerRecipent Clone()
        {
            ElrolinInfoServerRecipent e = new ElrolinInfoServerRecipent();
            e.Id = this.Id;
            e.eMailRecipentId = this.eMailRecipentId;
            e.Properties = this.Properties != null ? this.Properties.Clone() : null;
            e.AnalysisId = this.AnalysisId;
            return e;
        }
    }
}
