// Stand-in for Autodesk Inventor, which cannot run here. It is not Inventor: it is an in-memory
// assembly read from a plain text model file (lengths in cm), whose classes implement the add-in's
// Inventor interfaces with just what the add-in reads and changes. Model file, a line an entity:
//   part NAME minX minY minZ maxX maxY maxZ [content]
//   hole PART NAME HOLETYPE FASTENERSIZE|none (baseX baseY baseZ axisX axisY axisZ radius)...
//   pattern PART NAME rect|circ HOLE (baseX baseY baseZ axisX axisY axisZ radius)...   (elements 2..)
//   slot PART NAME end1X end1Y end1Z end2X end2Y end2Z axisX axisY axisZ radius
//   assembly NAME
//   occ PARENT|top DOCUMENT tx ty tz [suppressed]
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Inventor;

namespace InventorStandIn
{
    /// <summary>
    /// Every collection and set of the stand-in, 1-based like Inventor's.
    /// </summary>
    public class Items : List<object>, ComponentOccurrences, ComponentOccurrencesEnumerator, HoleFeatures, RectangularPatternFeatures,
        CircularPatternFeatures, SurfaceBodies, Faces, FaceCollection, FeaturePatternElements, ObjectCollection, AttributeSets, SelectSet, HighlightSet
    {
        // For a highlight set: the document's list of sets, which Delete takes it out of.
        public List<Items> owner;

        public Items(params object[] items) : base(items) { }

        public new IEnumerator GetEnumerator() { return base.GetEnumerator(); }
        FeaturePatternElement FeaturePatternElements.this[int index] { get { return (FeaturePatternElement)this[index - 1]; } }
        object ObjectCollection.this[int index] { get { return this[index - 1]; } }
        AttributeSet AttributeSets.Add(string name, bool copyWithOwner) { AttrSet set = new AttrSet { Name = name }; Add(set); return set; }
        void SelectSet.Select(object entity) { Add(entity); }
        void HighlightSet.AddItem(object entity) { Add(entity); }
        void HighlightSet.Delete() { owner.Remove(this); }
    }

    public class AttrSet : AttributeSet { public string Name { get; set; } }

    public class Pt : Point
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }

    public class Extent : Box
    {
        public Point MinPoint { get; set; }
        public Point MaxPoint { get; set; }
    }

    public class Cyl : Cylinder
    {
        public double[] basePoint, axis;
        public double radius;

        public void GetCylinderData(ref double[] BasePoint, ref double[] AxisVector, out double Radius)
        {
            BasePoint = (double[])basePoint.Clone();
            AxisVector = (double[])axis.Clone();
            Radius = radius;
        }

        public Point BasePoint
        {
            get { return new Pt { X = basePoint[0], Y = basePoint[1], Z = basePoint[2] }; }
            set { basePoint = new[] { value.X, value.Y, value.Z }; }
        }

        /// <summary>
        /// AxisVector is a plain property that nothing in this stub sets, so it gives null here,
        /// unlike Inventor's Cylinder.AxisVector, which returns the cylinder's axis; the axis here
        /// is available only through GetCylinderData.
        /// </summary>
        public UnitVector AxisVector { get; set; }

        public Cyl Moved(double[] offset)
        {
            return new Cyl { basePoint = basePoint.Select((v, i) => v + offset[i]).ToArray(), axis = axis, radius = radius };
        }
    }

    /// <summary>
    /// A face of a part: a cylinder when it has one, else a plane.
    /// </summary>
    public class ModelFace : Face
    {
        public string label;
        public Cyl cylinder;
        public readonly Items attributeSets = new Items(), tangentFaces = new Items();

        public ObjectTypeEnum Type { get { return ObjectTypeEnum.kFaceObject; } }
        public PartFeature CreatedByFeature { get; set; }
        public SurfaceTypeEnum SurfaceType { get { return cylinder != null ? SurfaceTypeEnum.kCylinderSurface : SurfaceTypeEnum.kPlaneSurface; } }
        /// <summary>
        /// A plane face gives null Geometry in this stub, where Inventor returns a Plane object.
        /// </summary>
        public object Geometry { get { return cylinder; } }
        public AttributeSets AttributeSets { get { return attributeSets; } }
        public FaceCollection TangentiallyConnectedFaces { get { return tangentFaces; } }
        public override string ToString() { return label; }
    }

    public class Feature : PartFeature { public string Name { get; set; } }

    public class Clearance : HoleClearanceInfo { public string FastenerSize { get; set; } }

    public class ModelHole : Feature, HoleFeature
    {
        public readonly Items faces = new Items(), attributeSets = new Items();
        // Null for a hole that is not a clearance hole.
        public string fastenerSize;

        public HoleTypeEnum HoleType { get; set; }
        public bool Suppressed { get; set; }
        public Faces Faces { get { return faces; } }
        public HoleClearanceInfo ClearanceInfo { get { return new Clearance { FastenerSize = fastenerSize }; } }
        public bool IsClearanceHole { get { return fastenerSize != null; } }
        public AttributeSets AttributeSets { get { return attributeSets; } }
    }

    public class Pattern : Feature, RectangularPatternFeature, CircularPatternFeature
    {
        public readonly Items elements = new Items(), parents = new Items();
        public FeaturePatternElements PatternElements { get { return elements; } }
        public ObjectCollection ParentFeatures { get { return parents; } }
    }

    /// <summary>
    /// A pattern element or a surface body: faces alone.
    /// </summary>
    public class FaceSet : FeaturePatternElement, SurfaceBody
    {
        public readonly Items faces;
        public FaceSet(IEnumerable<object> faces) { this.faces = new Items(faces.ToArray()); }
        public Faces Faces { get { return faces; } }
    }

    public class Proxy : FaceProxy
    {
        public ModelOcc occurrence;
        public ModelFace face;

        public ObjectTypeEnum Type { get { return ObjectTypeEnum.kFaceProxyObject; } }
        /// <summary>
        /// The proxy cylinder is shifted only by the occurrence's summed translations, since
        /// occurrences here carry no rotation, unlike Inventor, whose proxies apply the
        /// occurrence's full transformation.
        /// </summary>
        public object Geometry { get { return face.cylinder == null ? null : face.cylinder.Moved(occurrence.Offset()); } }
        public override string ToString() { return occurrence.Name + " " + face.label; }
    }

    /// <summary>
    /// A part document, which is also its own definition and feature set.
    /// </summary>
    public class PartDoc : Document, PartDocument, ComponentDefinition, PartComponentDefinition, PartFeatures
    {
        public double[] min, max;
        public bool content;
        public readonly Items holes = new Items(), rectangularPatterns = new Items(), circularPatterns = new Items();
        public readonly List<ModelFace> faces = new List<ModelFace>();

        /// <summary>
        /// Type gives default(ObjectTypeEnum) in this stub, not the document object type Inventor
        /// reports; AsmDoc does the same.
        /// </summary>
        public ObjectTypeEnum Type { get { return default(ObjectTypeEnum); } }
        public DocumentTypeEnum DocumentType { get { return DocumentTypeEnum.kPartDocumentObject; } }
        public PartComponentDefinition ComponentDefinition { get { return this; } }
        public object Document { get { return this; } }
        public PartFeatures Features { get { return this; } }
        public SurfaceBodies SurfaceBodies { get { return new Items(new FaceSet(faces)); } }
        public bool IsContentMember { get { return content; } }
        public HoleFeatures HoleFeatures { get { return holes; } }
        public RectangularPatternFeatures RectangularPatternFeatures { get { return rectangularPatterns; } }
        public CircularPatternFeatures CircularPatternFeatures { get { return circularPatterns; } }
    }

    /// <summary>
    /// An assembly document, also its own definition; the active one keeps the select and highlight sets.
    /// </summary>
    public class AsmDoc : Document, AssemblyDocument, ComponentDefinition, AssemblyComponentDefinition
    {
        public string fullFileName;
        public readonly Items occurrences = new Items(), selectSet = new Items();
        public readonly List<Items> highlightSets = new List<Items>();

        public ObjectTypeEnum Type { get { return default(ObjectTypeEnum); } }
        public DocumentTypeEnum DocumentType { get { return DocumentTypeEnum.kAssemblyDocumentObject; } }
        public AssemblyComponentDefinition ComponentDefinition { get { return this; } }
        public object Document { get { return this; } }
        public string FullFileName { get { return fullFileName; } }
        public ComponentOccurrences Occurrences { get { return occurrences; } }
        public SelectSet SelectSet { get { return selectSet; } }

        public HighlightSet CreateHighlightSet()
        {
            Items highlightSet = new Items { owner = highlightSets };
            highlightSets.Add(highlightSet);
            return highlightSet;
        }
    }

    /// <summary>
    /// An occurrence, placed by its translation within its parent's.
    /// </summary>
    public class ModelOcc : ComponentOccurrence
    {
        public object document;
        public double[] translation;
        public ModelOcc parent;
        private Items subOccurrences;

        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public bool Suppressed { get; set; }
        public string _DisplayName { get { return Name; } }
        public ComponentDefinition Definition { get { return (ComponentDefinition)document; } }

        public double[] Offset()
        {
            if (parent == null) return translation;
            double[] parentOffset = parent.Offset();
            return translation.Select((v, i) => v + parentOffset[i]).ToArray();
        }

        /// <summary>
        /// For a sub-assembly, its occurrences placed in this one, made once so their state stays.
        /// </summary>
        public ComponentOccurrencesEnumerator SubOccurrences
        {
            get
            {
                AsmDoc assembly = document as AsmDoc;
                if (subOccurrences == null)
                {
                    subOccurrences = new Items(assembly == null ? new object[0] : assembly.occurrences.Cast<ModelOcc>().Select(o =>
                        new ModelOcc { document = o.document, translation = o.translation, parent = this, Name = o.Name, Suppressed = o.Suppressed }).ToArray());
                }
                return subOccurrences;
            }
        }

        public Box RangeBox
        {
            get
            {
                PartDoc part = document as PartDoc;
                if (part == null)
                {
                    List<Box> boxes = SubOccurrences.Cast<ModelOcc>().Select(o => o.RangeBox).ToList();
                    return new Extent
                    {
                        MinPoint = new Pt { X = boxes.Min(b => b.MinPoint.X), Y = boxes.Min(b => b.MinPoint.Y), Z = boxes.Min(b => b.MinPoint.Z) },
                        MaxPoint = new Pt { X = boxes.Max(b => b.MaxPoint.X), Y = boxes.Max(b => b.MaxPoint.Y), Z = boxes.Max(b => b.MaxPoint.Z) }
                    };
                }
                double[] offset = Offset();
                return new Extent
                {
                    MinPoint = new Pt { X = part.min[0] + offset[0], Y = part.min[1] + offset[1], Z = part.min[2] + offset[2] },
                    MaxPoint = new Pt { X = part.max[0] + offset[0], Y = part.max[1] + offset[1], Z = part.max[2] + offset[2] }
                };
            }
        }

        public void CreateGeometryProxy(object Geometry, out object Result)
        {
            // Only faces are accepted here: any other geometry fails the cast to ModelFace, while
            // Inventor makes proxies for other entity types too.
            Result = new Proxy { occurrence = this, face = (ModelFace)Geometry };
        }
    }

    public static class Model
    {
        public static AsmDoc Load(string path)
        {
            return Parse(File.ReadAllLines(path), Path.GetFullPath(path));
        }

        /// <summary>
        /// Reads the model lines into the active assembly named fullFileName.
        /// </summary>
        public static AsmDoc Parse(IEnumerable<string> lines, string fullFileName)
        {
            AsmDoc top = new AsmDoc { fullFileName = fullFileName };
            Dictionary<string, object> documents = new Dictionary<string, object> { { "top", top } };
            foreach (string line in lines)
            {
                string[] f = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length == 0 || f[0].StartsWith("#")) continue;
                PartDoc part = documents.ContainsKey(f[1]) ? documents[f[1]] as PartDoc : null;
                switch (f[0])
                {
                    case "part":
                        documents[f[1]] = new PartDoc { min = Numbers(f, 2, 3), max = Numbers(f, 5, 3), content = f.Contains("content") };
                        break;
                    case "assembly":
                        documents[f[1]] = new AsmDoc { fullFileName = f[1] };
                        break;
                    case "hole":
                        ModelHole hole = new ModelHole { Name = f[2], HoleType = (HoleTypeEnum)Enum.Parse(typeof(HoleTypeEnum), f[3]), fastenerSize = f[4] == "none" ? null : f[4] };
                        hole.faces.AddRange(Cylinders(part, hole, f, 5));
                        part.holes.Add(hole);
                        break;
                    case "pattern":
                        ModelHole parent = part.holes.Cast<ModelHole>().First(h => h.Name == f[4]);
                        Pattern pattern = new Pattern { Name = f[2] };
                        pattern.parents.Add(parent);
                        pattern.elements.Add(new FaceSet(parent.faces));
                        pattern.elements.AddRange(Cylinders(part, pattern, f, 5).Select(face => new FaceSet(new[] { face })));
                        (f[3] == "rect" ? part.rectangularPatterns : part.circularPatterns).Add(pattern);
                        break;
                    case "slot":
                        // Two half cylinders at the ends and the two flat sides, each tangent to the other three.
                        Feature slot = new Feature { Name = f[2] };
                        double[] slotAxis = Numbers(f, 9, 3);
                        List<ModelFace> slotFaces = new List<ModelFace> { AddFace(part, slot, new Cyl { basePoint = Numbers(f, 3, 3), axis = slotAxis, radius = Numbers(f, 12, 1)[0] }),
                            AddFace(part, slot, new Cyl { basePoint = Numbers(f, 6, 3), axis = slotAxis, radius = Numbers(f, 12, 1)[0] }), AddFace(part, slot, null), AddFace(part, slot, null) };
                        foreach (ModelFace face in slotFaces) face.tangentFaces.AddRange(slotFaces.Where(other => other != face));
                        break;
                    case "occ":
                        AsmDoc assembly = (AsmDoc)documents[f[1]];
                        object document = documents[f[2]];
                        int number = assembly.occurrences.Cast<ModelOcc>().Count(o => o.document == document) + 1;
                        assembly.occurrences.Add(new ModelOcc { document = document, translation = Numbers(f, 3, 3), Name = f[2] + ":" + number, Suppressed = f.Contains("suppressed") });
                        break;
                    default:
                        throw new InvalidDataException("Unknown model line: " + line);
                }
            }
            return top;
        }

        /// <summary>
        /// Cylinder faces from groups of base point, axis and radius.
        /// </summary>
        private static List<ModelFace> Cylinders(PartDoc part, Feature feature, string[] f, int start)
        {
            List<ModelFace> faces = new List<ModelFace>();
            for (int at = start; at + 7 <= f.Length; at += 7)
            {
                faces.Add(AddFace(part, feature, new Cyl { basePoint = Numbers(f, at, 3), axis = Numbers(f, at + 3, 3), radius = Numbers(f, at + 6, 1)[0] }));
            }
            return faces;
        }

        /// <summary>
        /// A face of the part made by the feature: a cylinder (its axis made a unit vector), or a plane when null.
        /// </summary>
        private static ModelFace AddFace(PartDoc part, Feature feature, Cyl cylinder)
        {
            if (cylinder != null)
            {
                double length = Math.Sqrt(cylinder.axis.Sum(v => v * v));
                cylinder.axis = cylinder.axis.Select(v => v / length).ToArray();
            }
            ModelFace face = new ModelFace { cylinder = cylinder, CreatedByFeature = feature };
            face.label = feature.Name + " face " + (part.faces.Count(other => other.CreatedByFeature == feature) + 1);
            part.faces.Add(face);
            return face;
        }

        private static double[] Numbers(string[] f, int start, int count)
        {
            return f.Skip(start).Take(count).Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
        }
    }
}

namespace InventorStandIn
{
    /// <summary>
    /// The application, which is also its add-in site, command manager, control definitions and
    /// version. It knows the two zoom commands and the buttons added to it.
    /// </summary>
    public class App : Inventor.Application, ApplicationAddInSite, CommandManager, ControlDefinitions, SoftwareVersion
    {
        public AsmDoc document;
        public readonly List<ButtonDef> buttons = new List<ButtonDef>();
        public string lastZoom = "";

        public Document ActiveDocument { get { return document; } }
        public CommandManager CommandManager { get { return this; } }
        public SoftwareVersion SoftwareVersion { get { return this; } }
        /// <summary>
        /// The version is fixed in this stub, while Inventor reports the version actually running.
        /// </summary>
        public string DisplayVersion { get { return "2024"; } }
        Inventor.Application ApplicationAddInSite.Application { get { return this; } }
        public ControlDefinitions ControlDefinitions { get { return this; } }
        IEnumerator IEnumerable.GetEnumerator() { return buttons.GetEnumerator(); }

        public ControlDefinition this[object Index]
        {
            get
            {
                string name = (string)Index;
                ButtonDef button = buttons.FirstOrDefault(b => b.internalName == name);
                if (button != null) return button;
                // Only these two built-in commands exist in this stub; any other name that is not
                // an added button throws, whereas Inventor knows its whole command set.
                if (name == "AppZoomSelectCmd" || name == "AppZoomallCmd") return new ZoomCommand { app = this, name = name };
                throw new ArgumentException("No control definition named " + name);
            }
        }

        public ButtonDefinition AddButtonDefinition(string DisplayName, string InternalName, CommandTypesEnum Classification, object ClientId,
            string DescriptionText, string ToolTipText, object StandardIcon, object LargeIcon, ButtonDisplayEnum ButtonDisplay)
        {
            // The classification, client id, description, tooltip, icons and display setting are
            // ignored; only the two names are kept.
            ButtonDef button = new ButtonDef { app = this, displayName = DisplayName, internalName = InternalName };
            buttons.Add(button);
            return button;
        }
    }

    public class ButtonDef : ButtonDefinition, ControlDefinition
    {
        public App app;
        public string displayName, internalName;

        public event ButtonDefinitionSink_OnExecuteEventHandler OnExecute;

        public void Execute()
        {
            // The handler gets null for the context, whereas Inventor passes a NameValueMap.
            if (OnExecute != null) OnExecute(null);
        }

        public void Delete()
        {
            app.buttons.Remove(this);
        }
    }

    public class ZoomCommand : ControlDefinition
    {
        public App app;
        public string name;

        public void Execute()
        {
            // Executing a zoom command only records its name in lastZoom; unlike Inventor, the
            // view is not changed.
            app.lastZoom = name;
        }
    }
}
