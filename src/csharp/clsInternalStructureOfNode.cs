using System.Collections.Generic;
using System.Windows.Forms;
using Tekla.Structures;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Plugins;
using T3D = Tekla.Structures.Geometry3d;
using TSM = Tekla.Structures.Model;
using TSD = Tekla.Structures.Drawing;
using TSMUI = Tekla.Structures.Model.UI;
using TSPr = Tekla.Structures.ModelInternal;
using TSPri = Tekla.Structures.ModelInternal;
using Tekla.Structures.Catalogs;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Drawing.Design;
using eaiInfo = pelnovel.ScriptEAIInfo;
using Tekla.Auralog;
using T3DQuaternion = Tekla.Structures.Geometry3d.Quaternion;
using T3DVector3 = Tekla.Structures.Geometry3d.Vector3;
using Tekla.Structures.Datatype;
using Tekla.Structures.Plugins.Console;
using Tekla.Structures.Plugins.Windows;
using Tekla.Structures.Model.Operations;


namespace pelnovel
{
    public interface IConnectionWeld
    {
        List<Connection.weldStructureData> GetWeldStructureList();
    }
}
