using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TimeSeriesDataEditor
{
    /// <summary>
    /// Marked for serialization so that the series lists, XY lists and the locked-point setting can
    /// be saved together.
    /// </summary>
    [Serializable]
    class SerializableProject
    {
        internal List<TimeSeriesList> m_List { get; set; }

        internal List<XYSeries> m_theXYList { get; set; }

        internal bool m_showLockedPoints { get; set; }

        /// <summary>
        /// Parameterless public constructor needed for serializers to create the object.
        /// </summary>
        public SerializableProject()
        {

        }
    }
}
