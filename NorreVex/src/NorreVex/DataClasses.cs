/*
 * Plain data holders carry the state of an Inventor assembly check. ComponentInfo pairs a
 * component occurrence with its name and a bounding box. MatingComponents groups two occurrences,
 * their part documents, and the hole and slot face data found on each side, with the suffixes 1
 * and 2 keeping the two sides apart. OutputReport records one check result for such a pair. Each
 * constructor sets a known default: references start null, strings start empty and lists start
 * empty, so a new object is never left half built.
 */
using System.Collections.Generic;
using AABB;
using Inventor;

namespace NorreVex
{
    /// <summary>
    /// The occurrence and box both start null, so a caller must assign them before reading geometry
    /// from this object.
    /// </summary>
    public class ComponentInfo
    {
        public ComponentOccurrence componentOccurrence { get; set; }
        public string componentName { get; set; }
        public AabbBox aabbBox { get; set; }

        public ComponentInfo()
        {
            componentOccurrence = null;
            aabbBox = null;
            componentName = string.Empty;
        }
    }

    /// <summary>
    /// The four face-data lists start empty rather than null, so callers can add items or loop over
    /// them straight away. The occurrences and part documents stay null until a pair is assigned.
    /// </summary>
    public class MatingComponents
    {
        public ComponentOccurrence componentOccurrence1 { get; set; }
        public ComponentOccurrence componentOccurrence2 { get; set; }

        public PartDocument partDocument1 { get; set; }
        public PartDocument partDocument2 { get; set; }

        public List<HoleFaceData> holeFaceDatas1 { get; set; }
        public List<HoleFaceData> holeFaceDatas2 { get; set; }

        public List<SlotFaceData> slotFaceDatas1 { get; set; }
        public List<SlotFaceData> slotFaceDatas2 { get; set; }
        public MatingComponents()
        {
            componentOccurrence1 = null;
            componentOccurrence2 = null;
            partDocument1 = null;
            partDocument2 = null;
            holeFaceDatas1 = new List<HoleFaceData>();
            holeFaceDatas2 = new List<HoleFaceData>();
            slotFaceDatas1 = new List<SlotFaceData>();
            slotFaceDatas2 = new List<SlotFaceData>();
        }
    }

    /// <summary>
    /// Links a hole feature to its cylindrical face. Both start null.
    /// </summary>
    public class HoleFaceData
    {
        public HoleFeature holeFeature { get; set; }
        public Face cylindricalFace { get; set; }

        public HoleFaceData()
        {
            holeFeature = null;
            cylindricalFace = null;
        }
    }

    /// <summary>
    /// The slot faces start as an empty list. The diameter and length stay 0.0 until a value is
    /// assigned, so a zero here does not mean a measured size.
    /// </summary>
    public class SlotFaceData
    {
        public PartFeature slotFeature { get; set; }
        public List<Face> slotFaces { get; set; }
        public double slotDiameter { get; set; } 
        public double slotLength { get; set; } 

        public SlotFaceData()
        {
            slotFeature = null;
            slotFaces = new List<Face>();
            slotDiameter = 0.0;
            slotLength = 0.0;
        }
    }

    /// <summary>
    /// Every string starts empty rather than null, so a report can be printed or compared before
    /// all of its fields are filled in.
    /// </summary>
    public class OutputReport
    {
        public int checkID { get; set; }
        public string checkName { get; set; }
        public ComponentOccurrence componentOccurrence1 { get; set; }
        public string partName1 { get; set; }
        public ComponentOccurrence componentOccurrence2 { get; set; }
        public string partName2 { get; set; }
        public HoleFeature holeFeature1 { get; set; }
        public FaceProxy holeFace1 { get; set; }
        public string holeName1 { get; set; }
        public string holeType1 { get; set; }
        public string holeSize1 { get; set; }
        public FaceProxy slotPlanarFaceProxy1 { get; set; }
        public FaceProxy slotPlanarFaceProxy2 { get; set; }
        public FaceProxy slotCylFaceProxy1 { get; set; }
        public FaceProxy slotCylFaceProxy2 { get; set; }
        public List<Face> slotFaces { get; set; }
        public HoleFeature holeFeature2 { get; set; }
        public FaceProxy holeFace2 { get; set; }
        public string holeName2 { get; set; }
        public string holeType2 { get; set; }
        public string holeSize2 { get; set; }
        public double axisDistance { get; set; }
        public string vID { get; set; }
        /// <summary>
        /// Starts false, so a new report is not ignored until a caller sets this flag.
        /// </summary>
        public bool isIgnored { get; set; }  
        public OutputReport()
        {
            checkID = 0;
            checkName = string.Empty;
            componentOccurrence1 = null;
            partName1 = string.Empty;
            componentOccurrence2 = null;
            partName2 = string.Empty;
            holeFeature1 = null;
            holeFace1 = null;
            holeName1 = string.Empty;
            holeType1 = string.Empty;
            holeSize1 = string.Empty;
            holeFeature2 = null;
            holeFace2 = null;
            holeName2 = string.Empty;
            holeType2 = string.Empty;
            holeSize2 = string.Empty;
            // A zero distance here means unset, not proven coaxial.
            axisDistance = 0.0;
            vID = string.Empty;
            // Only this list is created. The four slot face proxies below stay null until a slot
            // result assigns them.
            slotFaces = new List<Face>();
            slotPlanarFaceProxy1 = null;
            slotPlanarFaceProxy2 = null;
            slotCylFaceProxy1 = null;
            slotCylFaceProxy2 = null;
            isIgnored = false;    
        }
    }
}
