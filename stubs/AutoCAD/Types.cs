/*
 * Stand-in of AutoCAD's automation interface (Autodesk.AutoCAD.Interop and Autodesk.AutoCAD.Interop.Common):
 * the interfaces and enums that the program and TerrainLib use, with only the members they call.
 * It is written from the callers; it draws nothing. What the objects do is plain and is described at the
 * top of Application.cs. Enum values are AutoCAD's where the code uses them as numbers.
 */
using System.Collections;
using Autodesk.AutoCAD.Interop.Common;

namespace Autodesk.AutoCAD.Interop
{
    public interface IAcadApplication
    {
        AcadDocument ActiveDocument { get; }
        AcadDocuments Documents { get; }
        string Version { get; }
        bool Visible { get; set; }
        AcWindowState WindowState { get; set; }
        AcadState GetAcadState();
        object GetInterfaceObject(string ProgID);
        void Quit();
        void Update();
        void ZoomCenter(object Center, double Magnify);
        void ZoomExtents();
        void ZoomWindow(object LowerLeft, object UpperRight);
    }

    public interface AcadApplication : IAcadApplication { }

    public interface IAcadDocument
    {
        AcadLayer ActiveLayer { get; set; }
        AcadViewport ActiveViewport { get; set; }
        AcadBlocks Blocks { get; }
        AcadLayers Layers { get; }
        AcadModelSpace ModelSpace { get; }
        AcadSelectionSets SelectionSets { get; }
        AcadUtility Utility { get; }
        void Close(object SaveChanges, object FileName);
        object HandleToObject(string Handle);
        void Save();
        void SaveAs(string FullFileName, object SaveAsType, object vSecurityParams);
    }

    public interface AcadDocument : IAcadDocument { }

    public interface AcadDocuments
    {
        AcadDocument Add(object Template);
        AcadDocument Open(string Name, object ReadOnly, object Password);
    }

    public interface AcadUtility
    {
        /// <summary>
        /// An omitted Prompt here, and an omitted Point or Prompt in GetPoint, arrives as null,
        /// whereas AutoCAD's interop assembly declares these optional without a default value, so
        /// C# callers pass Type.Missing there.
        /// </summary>
        void GetEntity(out object PickedObject, out object PickedPoint, object Prompt = null);
        object GetPoint(object Point = null, object Prompt = null);
    }

    public interface AcadState
    {
        bool IsQuiescent { get; }
    }

    public interface AcadSelectionSets
    {
        AcadSelectionSet Add(string Name);
        AcadSelectionSet Item(object Index);
    }

    public interface AcadSelectionSet : IEnumerable
    {
        int Count { get; }
        void Clear();
        void Delete();
        void Erase();
        AcadEntity Item(object Index);
        void Select(AcSelect Mode, object Point1, object Point2, object FilterType, object FilterData);
        void SelectByPolygon(AcSelect Mode, object PointsList, object FilterType, object FilterData);
        void SelectOnScreen(object FilterType, object FilterData);
    }
}

namespace Autodesk.AutoCAD.Interop.Common
{
    public interface IAcadObject
    {
        string Handle { get; }
        string ObjectName { get; }
        void Delete();
        void SetXData(object XDataType, object XDataValue);
    }

    public interface IAcadEntity : IAcadObject
    {
        string Layer { get; set; }
        ACAD_LWEIGHT Lineweight { get; set; }
        AcadAcCmColor TrueColor { get; set; }
        ACAD_COLOR color { get; set; }
        object Copy();
        void GetBoundingBox(out object MinPoint, out object MaxPoint);
        object IntersectWith(object IntersectObject, AcExtendOption option);
        object Mirror(object Point1, object Point2);
        void Move(object FromPoint, object ToPoint);
        void Rotate(object BasePoint, double RotationAngle);
    }

    public interface AcadEntity : IAcadEntity { }

    public interface IAcadBlock : IAcadObject
    {
        string Name { get; }
        int Count { get; }
        AcadEntity Item(object Index);
        Acad3DFace Add3DFace(object Point1, object Point2, object point3, object Point4);
        Acad3DPolyline Add3DPoly(object PointsArray);
        AcadArc AddArc(object Center, double Radius, double StartAngle, double EndAngle);
        AcadCircle AddCircle(object Center, double Radius);
        Acad3DSolid AddExtrudedSolid(AcadRegion Profile, double Height, double TaperAngle);
        Acad3DSolid AddExtrudedSolidAlongPath(AcadRegion Profile, object Path);
        AcadLWPolyline AddLightWeightPolyline(object VerticesList);
        AcadLine AddLine(object StartPoint, object EndPoint);
        AcadPoint AddPoint(object Point);
        AcadRay AddRay(object Point1, object Point2);
        object AddRegion(object ObjectList);
        AcadText AddText(string TextString, object InsertionPoint, double Height);
        AcadXline AddXline(object Point1, object Point2);
        AcadBlockReference InsertBlock(object InsertionPoint, string Name, double Xscale, double Yscale, double ZScale, double Rotation, object Password = null);
    }

    public interface AcadBlock : IAcadBlock { }

    public interface IAcadModelSpace : IAcadBlock { }

    public interface IAcadModelSpace2 : IAcadModelSpace
    {
        AcadTable AddTable(object InsertionPoint, int NumRows, int NumColumns, double RowHeight, double ColWidth);
    }

    public interface AcadModelSpace : IAcadModelSpace2 { }

    public interface AcadBlocks : IEnumerable
    {
        AcadBlock Add(object InsertionPoint, string Name);
        AcadBlock Item(object Index);
    }

    public interface AcadLayers : IEnumerable
    {
        AcadLayer Add(string Name);
        AcadLayer Item(object Index);
    }

    public interface AcadLayer
    {
        string Name { get; }
        bool LayerOn { get; set; }
        string Linetype { get; set; }
        ACAD_LWEIGHT Lineweight { get; set; }
        AcadAcCmColor TrueColor { get; set; }
    }

    public interface AcadViewport
    {
        object Direction { get; set; }
    }

    public interface AcadAcCmColor
    {
        void SetRGB(int Red, int Green, int Blue);
    }

    public interface IAcad3DSolid : IAcadEntity
    {
        double Volume { get; }
        void Boolean(AcBooleanType Operation, Acad3DSolid SolidObject);
        AcadRegion SectionSolid(object Point1, object Point2, object point3);
        Acad3DSolid SliceSolid(object Point1, object Point2, object point3, bool Negative);
    }

    public interface Acad3DSolid : IAcad3DSolid, AcadEntity { }

    public interface IAcad3DPolyline : IAcadEntity
    {
        bool Closed { get; set; }
        object Coordinates { get; }
        double Length { get; }
        Ac3DPolylineType Type { get; set; }
    }

    public interface Acad3DPolyline : IAcad3DPolyline, AcadEntity { }

    public interface IAcadLWPolyline : IAcadEntity
    {
        double Area { get; }
        bool Closed { get; set; }
        object Coordinates { get; }
        double Elevation { get; set; }
        double Length { get; }
        void AddVertex(int Index, object point);
        object Explode();
        double GetBulge(int Index);
        object Offset(double Distance);
        void SetBulge(int Index, double bulge);
    }

    public interface AcadLWPolyline : IAcadLWPolyline, AcadEntity { }

    public interface IAcadLine : IAcadEntity
    {
        double Angle { get; }
        object EndPoint { get; }
        double Length { get; }
        object StartPoint { get; }
    }

    public interface AcadLine : IAcadLine, AcadEntity { }

    public interface IAcadRegion : IAcadEntity
    {
        double Area { get; }
    }

    public interface AcadRegion : IAcadRegion, AcadEntity { }

    public interface AcadArc : AcadEntity
    {
        object Center { get; }
        double Radius { get; }
    }

    public interface AcadCircle : AcadEntity { }

    public interface AcadPoint : AcadEntity { }

    public interface AcadText : AcadEntity
    {
        AcAlignment Alignment { get; set; }
        object TextAlignmentPoint { get; set; }
    }

    public interface AcadTable : AcadEntity
    {
        void MergeCells(int minRow, int maxRow, int minCol, int maxCol);
        void SetCellAlignment(int row, int col, AcCellAlignment cellAlignment);
        void SetText(int row, int col, string pStr);
    }

    public interface AcadRay : AcadEntity { }

    public interface AcadXline : AcadEntity { }

    public interface Acad3DFace : AcadEntity { }

    public interface AcadBlockReference : AcadEntity { }

    public enum ACAD_COLOR { acRed = 1, acYellow = 2, acGreen = 3, acCyan = 4, acBlue = 5 }

    public enum ACAD_LWEIGHT { acLnWt000 = 0, acLnWt035 = 35 }

    public enum Ac3DPolylineType { acQuadSpline3DPoly = 1 }

    public enum AcAlignment { acAlignmentRight = 2, acAlignmentTopLeft = 6, acAlignmentBottomCenter = 13 }

    public enum AcBooleanType { acUnion = 0, acSubtraction = 2 }

    public enum AcCellAlignment { acMiddleCenter = 5 }

    public enum AcExtendOption { acExtendNone = 0 }

    public enum AcSaveAsType { acR2000_dwg = 12 }

    public enum AcSelect
    {
        acSelectionSetWindow = 0, acSelectionSetCrossing = 1, acSelectionSetFence = 2, acSelectionSetPrevious = 3,
        acSelectionSetLast = 4, acSelectionSetAll = 5, acSelectionSetWindowPolygon = 6, acSelectionSetCrossingPolygon = 7
    }

    public enum AcWindowState { acMax = 3 }
}
