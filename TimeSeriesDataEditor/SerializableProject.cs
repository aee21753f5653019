using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Forms;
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

    /// <summary>
    /// Binds the types a project file names as ReadData reads it. Only the types a saved project
    /// holds are bound: the program's own, lists of them, Guid and TreeNode. Any other type refuses
    /// the file, so reading it never makes an object of a type the file chose.
    /// </summary>
    class ProjectBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType(typeName + ", " + assemblyName);
            if (type == null || !isProjectType(type))
            {
                throw new SerializationException("The file is no time series project. It holds the type " + typeName + ".");
            }
            return type;
        }

        private static bool isProjectType(Type a_type)
        {
            if (a_type.IsGenericType)
            {
                return a_type.GetGenericTypeDefinition() == typeof(List<>) && isProjectType(a_type.GetGenericArguments()[0]);
            }
            return a_type.Assembly == typeof(SerializableProject).Assembly || a_type == typeof(Guid) || a_type == typeof(TreeNode);
        }
    }
}
