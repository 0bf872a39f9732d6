/*
 * Finds near misses between hole axes across touching parts of the open assembly and lists them as
 * report rows. DoAnalysis clears the shared static lists and walks the occurrence tree into part
 * components with range boxes. It then pairs every two components whose boxes meet, reads each
 * part's holes and slots once, and for each pair runs the hole-to-hole check and the slot-to-hole
 * check in both directions. Axes are read through face proxies, so both parts are measured in the
 * assembly's space, and a row is kept when two parallel axes lie apart by more than a tiny amount
 * but by no more than the tolerance. Rows the user ignores get an attribute set named by their
 * vID, and later runs look for it to skip the same finding.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AABB;
using Inventor;

namespace NorreVex
{
    /// <summary>
    /// The analysis behind the two forms. Inventor gives lengths in centimetres while the tolerance
    /// from InputUI is in inches, so every length is turned into inches before it is compared or
    /// reported.
    /// </summary>
    public static class HoleAnalysisMain
    {
        /// <summary>
        /// sFit needs this to be set; nothing in this class assigns it.
        /// </summary>
        public static Inventor.Application invApp = null;
        /// <summary>
        /// DoAnalysis reads this at once, so it must be set before that call; if it is null, the
        /// failure lands in the catch and the user sees the error text.
        /// </summary>
        public static AssemblyDocument assemblyDocument = null;
        /// <summary>
        /// These are the part occurrences with their range boxes. A component's position in this
        /// list is the i or j written into a vID, so the order of the occurrence walk decides the
        /// IDs.
        /// </summary>
        public static List<ComponentInfo> allComponentsInfos = new List<ComponentInfo>();
        /// <summary>
        /// CollectComponents sets content-member occurrences aside here, and they take no part in
        /// the pair tests.
        /// </summary>
        public static List<ComponentOccurrence> allFastenerComponentsOccurances = new List<ComponentOccurrence>();
        /// <summary>
        /// This holds one entry for each pair of components whose boxes meet, in i, then j order.
        /// </summary>
        public static List<MatingComponents> allMatingComponents = new List<MatingComponents>();
        /// <summary>
        /// These are the report rows; AddIgnoreAttributes reads their isIgnored flags.
        /// </summary>
        public static List<OutputReport> allOutputReport = new List<OutputReport>();

        /// <summary>
        /// Every centimetre length is divided by this; for example, a 0.635 cm diameter becomes
        /// 0.25 in.
        /// </summary>
        private const double cmPerInch = 2.54;
        // Axes closer to parallel than this, and distances at or below it, count as exact.
        private const double epsilon = 1e-6;

        public static void DoAnalysis()
        {
            // Any failure during the run is caught below and shown; lists filled before the
            // failure keep what they had gathered.
            try
            {
                // These are cleared first so that a second run does not add to the components and
                // rows of the first.
                allComponentsInfos.Clear();
                allFastenerComponentsOccurances.Clear();
                allMatingComponents.Clear();
                allOutputReport.Clear();
                Log.Info("Hole analysis of " + assemblyDocument.FullFileName + ", tolerance " + InputUI.alignmentTolerance + " in");

                // This fills allComponentsInfos depth first through sub-assemblies.
                CollectComponents(assemblyDocument.ComponentDefinition.Occurrences);
                // Holes and slots are read once for each part document, whatever pairs it is in.
                Dictionary<PartDocument, List<HoleFaceData>> holes = new Dictionary<PartDocument, List<HoleFaceData>>();
                Dictionary<PartDocument, List<SlotFaceData>> slots = new Dictionary<PartDocument, List<SlotFaceData>>();
                // Components whose range boxes meet are taken as mating; i and j also name them in the vID.
                for (int i = 0; i < allComponentsInfos.Count; i++)
                {
                    // j starts at i + 1, so each pair is tested once and no component is tested
                    // against itself; 5 components give 10 tests.
                    for (int j = i + 1; j < allComponentsInfos.Count; j++)
                    {
                        // Touching counts as meeting, so parts that only share a face still pair
                        // up.
                        if (!allComponentsInfos[i].aabbBox.Intersects(allComponentsInfos[j].aabbBox)) continue;
                        MatingComponents mating = new MatingComponents();
                        mating.componentOccurrence1 = allComponentsInfos[i].componentOccurrence;
                        mating.componentOccurrence2 = allComponentsInfos[j].componentOccurrence;
                        // allComponentsInfos holds only occurrences from the part branch of
                        // CollectComponents, which is what these casts rely on.
                        mating.partDocument1 = (PartDocument)mating.componentOccurrence1.Definition.Document;
                        mating.partDocument2 = (PartDocument)mating.componentOccurrence2.Definition.Document;
                        foreach (PartDocument partDocument in new[] { mating.partDocument1, mating.partDocument2 })
                        {
                            // holes and slots are filled together, so one key test covers both,
                            // and a part document used by many occurrences is read only once.
                            if (holes.ContainsKey(partDocument)) continue;
                            holes[partDocument] = GetHoles(partDocument);
                            slots[partDocument] = GetSlots(partDocument);
                        }
                        mating.holeFaceDatas1 = holes[mating.partDocument1];
                        mating.holeFaceDatas2 = holes[mating.partDocument2];
                        mating.slotFaceDatas1 = slots[mating.partDocument1];
                        mating.slotFaceDatas2 = slots[mating.partDocument2];
                        allMatingComponents.Add(mating);

                        // Hole to hole, with component i as side 1.
                        CheckHoleAlignment(mating, i, j);
                        // The slot check runs in both directions because the slot is always side
                        // 1. First the slots of i are checked against the holes of j, then the
                        // slots of j against the holes of i, with the indices swapped to match.
                        CheckSlotAlignment(mating.componentOccurrence1, mating.slotFaceDatas1, i, mating.componentOccurrence2, mating.holeFaceDatas2, j);
                        CheckSlotAlignment(mating.componentOccurrence2, mating.slotFaceDatas2, j, mating.componentOccurrence1, mating.holeFaceDatas1, i);
                    }
                }
                Log.Info(allOutputReport.Count + " findings");

                // The report form's shared state is reset before a new form opens on the new rows.
                ReportUI.prevHighlightSets = null;
                ReportUI.isFirstClick = 0;
                ReportUI.selectedComponents.Clear();
                new ReportUI().Show();
            }
            catch (Exception ex)
            {
                Log.Error("Error in hole analysis \r\n" + ex.ToString());
                MessageBox.Show("Error in hole analysis \r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Writes an attribute set named by the vID on the side-1 entity of each ignored row, so the
        /// next analysis leaves that finding out.
        /// </summary>
        public static void AddIgnoreAttributes()
        {
            foreach (OutputReport outputReport in allOutputReport)
            {
                if (!outputReport.isIgnored) continue;
                // The side-1 entity: the hole feature, or else the first face of the slot.
                AttributeSets attributeSets = outputReport.holeFeature1 != null ? outputReport.holeFeature1.AttributeSets : outputReport.slotFaces[0].AttributeSets;
                // Hole rows set holeFeature1 and slot rows do not, so for a slot row the mark goes
                // on slotFaces[0], the same entity CheckSlotAlignment tests. Skipping an existing
                // name keeps one set per vID when the same row is ignored on two runs.
                if (!HasAttributeSet(attributeSets, outputReport.vID))
                {
                    attributeSets.Add(outputReport.vID);
                }
            }
        }

        public static void sFit()
        {
            // This runs a host command looked up by its name, and invApp has to be set first.
            invApp.CommandManager.ControlDefinitions["AppZoomallCmd"].Execute();
        }

        /// <summary>
        /// Sub-assemblies are walked through; Content Center parts are fasteners and get no checks.
        /// </summary>
        private static void CollectComponents(IEnumerable occurrences)
        {
            foreach (ComponentOccurrence occurrence in occurrences)
            {
                // A suppressed sub-assembly is skipped together with everything under it.
                if (occurrence.Suppressed) continue;
                object document = occurrence.Definition.Document;
                // The document type decides the branch: assemblies recurse, and anything else is
                // cast to a part.
                if (((Document)document).DocumentType == DocumentTypeEnum.kAssemblyDocumentObject)
                {
                    CollectComponents(occurrence.SubOccurrences);
                }
                else if (((PartDocument)document).ComponentDefinition.IsContentMember)
                {
                    allFastenerComponentsOccurances.Add(occurrence);
                }
                else
                {
                    // The occurrence's range box gives the box that the pair test uses.
                    Box box = occurrence.RangeBox;
                    Inventor.Point min = box.MinPoint, max = box.MaxPoint;
                    ComponentInfo componentInfo = new ComponentInfo();
                    componentInfo.componentOccurrence = occurrence;
                    componentInfo.componentName = occurrence.Name;
                    componentInfo.aabbBox = new AabbBox(min.X, min.Y, min.Z, max.X, max.Y, max.Z);
                    allComponentsInfos.Add(componentInfo);
                }
            }
        }

        private static List<HoleFaceData> GetHoles(PartDocument partDocument)
        {
            List<HoleFaceData> holeFaceDatas = new List<HoleFaceData>();
            PartFeatures features = partDocument.ComponentDefinition.Features;
            // Each hole adds one entry per cylindrical face, so the k values in a vID count faces,
            // not features.
            foreach (HoleFeature holeFeature in features.HoleFeatures)
            {
                if (!holeFeature.Suppressed) AddCylindricalFaces(holeFaceDatas, holeFeature, holeFeature.Faces);
            }
            foreach (RectangularPatternFeature pattern in features.RectangularPatternFeatures)
            {
                // Only the first parent feature is used, and as gives null when it is not a hole.
                AddPatternFaces(holeFaceDatas, pattern.ParentFeatures[1] as HoleFeature, pattern.PatternElements);
            }
            foreach (CircularPatternFeature pattern in features.CircularPatternFeatures)
            {
                AddPatternFaces(holeFaceDatas, pattern.ParentFeatures[1] as HoleFeature, pattern.PatternElements);
            }
            return holeFaceDatas;
        }

        private static void AddPatternFaces(List<HoleFaceData> holeFaceDatas, HoleFeature holeFeature, FeaturePatternElements patternElements)
        {
            if (holeFeature == null) return;
            // Element 1 is the parent hole itself, already listed.
            for (int element = 2; element <= patternElements.Count; element++)
            {
                // Pattern instances are filed under the parent hole feature, so they carry the
                // parent's name, type and ignore marks.
                AddCylindricalFaces(holeFaceDatas, holeFeature, patternElements[element].Faces);
            }
        }

        private static void AddCylindricalFaces(List<HoleFaceData> holeFaceDatas, HoleFeature holeFeature, Faces faces)
        {
            foreach (Face face in faces)
            {
                // Non-cylindrical faces of a hole, such as the flat floor of a counterbore, are
                // dropped here.
                if (face.SurfaceType != SurfaceTypeEnum.kCylinderSurface) continue;
                HoleFaceData holeFaceData = new HoleFaceData();
                holeFaceData.holeFeature = holeFeature;
                holeFaceData.cylindricalFace = face;
                holeFaceDatas.Add(holeFaceData);
            }
        }

        /// <summary>
        /// A slot is a cylindrical face, not made by a hole, tangent to three more faces so that
        /// the four are two half cylinders and two flat sides.
        /// </summary>
        private static List<SlotFaceData> GetSlots(PartDocument partDocument)
        {
            List<SlotFaceData> slotFaceDatas = new List<SlotFaceData>();
            foreach (SurfaceBody surfaceBody in partDocument.ComponentDefinition.SurfaceBodies)
            {
                foreach (Face face in surfaceBody.Faces)
                {
                    // Cylinders made by hole features are left to GetHoles.
                    if (face.SurfaceType != SurfaceTypeEnum.kCylinderSurface || face.CreatedByFeature is HoleFeature) continue;
                    // A slot can be reached from either end cylinder. With faces A and B as the
                    // cylinders, visiting A records all four faces, and visiting B is then skipped
                    // here.
                    if (slotFaceDatas.Any(slot => slot.slotFaces.Contains(face))) continue;
                    FaceCollection connectedFaces = face.TangentiallyConnectedFaces;
                    // There must be exactly three tangent neighbours: the other end and the two
                    // sides.
                    if (connectedFaces.Count != 3) continue;
                    List<Face> slotFaces = new List<Face> { face };
                    slotFaces.AddRange(connectedFaces.Cast<Face>());
                    List<Face> cylinders = slotFaces.Where(f => f.SurfaceType == SurfaceTypeEnum.kCylinderSurface).ToList();
                    // Shapes that have three tangent neighbours but another mix of faces, such as
                    // three cylinders, are not treated as slots.
                    if (cylinders.Count != 2 || slotFaces.Count(f => f.SurfaceType == SurfaceTypeEnum.kPlaneSurface) != 2) continue;

                    // These are read in part space, which is enough because only the radius and
                    // the spacing of the ends are used.
                    CylinderAxis end1 = new CylinderAxis(cylinders[0].Geometry);
                    CylinderAxis end2 = new CylinderAxis(cylinders[1].Geometry);
                    SlotFaceData slotFaceData = new SlotFaceData();
                    slotFaceData.slotFeature = face.CreatedByFeature;
                    slotFaceData.slotFaces = slotFaces;
                    // The diameter is taken from the first end; a radius of 0.5 cm gives 1 / 2.54
                    // = 0.3937 in.
                    slotFaceData.slotDiameter = 2 * end1.radius / cmPerInch;
                    // The length is the axis spacing plus one diameter: ends 3 cm apart with a
                    // radius of 0.5 cm give (3 + 1) / 2.54 = 1.5748 in.
                    slotFaceData.slotLength = (end1.DistanceTo(end2.basePoint) + 2 * end1.radius) / cmPerInch;
                    slotFaceDatas.Add(slotFaceData);
                }
            }
            return slotFaceDatas;
        }

        /// <summary>
        /// Check 1: parallel holes of the two parts whose axes lie apart, but within the tolerance.
        /// </summary>
        private static void CheckHoleAlignment(MatingComponents mating, int i1, int i2)
        {
            // Side-2 axes are worked out once per pair, not once per side-1 hole.
            List<CylinderAxis> axes2 = mating.holeFaceDatas2.Select(hole => CylinderAxis.InPlace(mating.componentOccurrence2, hole.cylindricalFace)).ToList();
            for (int k1 = 0; k1 < mating.holeFaceDatas1.Count; k1++)
            {
                HoleFaceData hole1 = mating.holeFaceDatas1[k1];
                CylinderAxis axis1 = CylinderAxis.InPlace(mating.componentOccurrence1, hole1.cylindricalFace);
                for (int k2 = 0; k2 < axes2.Count; k2++)
                {
                    // Only parallel axes are compared, so crossing or skew axes are never
                    // reported.
                    if (!axis1.IsParallel(axes2[k2])) continue;
                    double distance = axis1.DistanceTo(axes2[k2].basePoint) / cmPerInch;
                    // The vID holds the check, the side-1 component index, the side-1 face entry,
                    // the side-2 component index and the side-2 entry, for example HA1_0_2_3_1. It
                    // matches a stored mark only while those lists keep their order.
                    string vID = "HA1_" + i1 + "_" + k1 + "_" + i2 + "_" + k2;
                    // A row needs a real but small offset and no ignore mark with this vID on the
                    // side-1 hole feature.
                    if (!IsMisaligned(distance) || HasAttributeSet(hole1.holeFeature.AttributeSets, vID)) continue;

                    OutputReport outputReport = NewOutputReport(1, "Hole Alignment", vID, distance, mating.componentOccurrence1,
                        mating.componentOccurrence2, mating.holeFaceDatas2[k2].holeFeature, axes2[k2]);
                    outputReport.holeFeature1 = hole1.holeFeature;
                    outputReport.holeFace1 = axis1.faceProxy;
                    outputReport.holeName1 = hole1.holeFeature.Name;
                    outputReport.holeType1 = hole1.holeFeature.HoleType.ToString();
                    outputReport.holeSize1 = HoleSize(hole1.holeFeature, axis1.radius);
                    allOutputReport.Add(outputReport);
                }
            }
        }

        /// <summary>
        /// Check 2: a slot of one part and a parallel hole of the other, the distance measured from
        /// the hole axis to the segment between the slot's two end axes. The slot is always side 1.
        /// </summary>
        private static void CheckSlotAlignment(ComponentOccurrence slotOccurrence, List<SlotFaceData> slotFaceDatas, int i1,
            ComponentOccurrence holeOccurrence, List<HoleFaceData> holeFaceDatas, int i2)
        {
            // With no slots, no hole axes are built for this direction.
            if (slotFaceDatas.Count == 0) return;
            List<CylinderAxis> holeAxes = holeFaceDatas.Select(hole => CylinderAxis.InPlace(holeOccurrence, hole.cylindricalFace)).ToList();
            for (int k1 = 0; k1 < slotFaceDatas.Count; k1++)
            {
                SlotFaceData slot = slotFaceDatas[k1];
                // These are the slot's end axes in assembly space, and ends[0] comes from the face
                // the slot was found from.
                List<CylinderAxis> ends = slot.slotFaces.Where(f => f.SurfaceType == SurfaceTypeEnum.kCylinderSurface)
                    .Select(f => CylinderAxis.InPlace(slotOccurrence, f)).ToList();
                List<FaceProxy> sides = slot.slotFaces.Where(f => f.SurfaceType == SurfaceTypeEnum.kPlaneSurface)
                    .Select(f => CreateFaceProxy(slotOccurrence, f)).ToList();
                for (int k2 = 0; k2 < holeAxes.Count; k2++)
                {
                    // Only ends[0] is tested for parallelism, and SegmentDistanceTo then measures
                    // across that same axis direction.
                    if (!ends[0].IsParallel(holeAxes[k2])) continue;
                    // The result is 0 when the hole axis lies over the slot's centre segment; past
                    // an end, it is the distance to that end's axis.
                    double distance = ends[0].SegmentDistanceTo(ends[1].basePoint, holeAxes[k2].basePoint) / cmPerInch;
                    string vID = "HA2_" + i1 + "_" + k1 + "_" + i2 + "_" + k2;
                    // The ignore mark is looked for on slotFaces[0], the face where
                    // AddIgnoreAttributes writes it.
                    if (!IsMisaligned(distance) || HasAttributeSet(slot.slotFaces[0].AttributeSets, vID)) continue;

                    OutputReport outputReport = NewOutputReport(2, "Slot Alignment", vID, distance, slotOccurrence,
                        holeOccurrence, holeFaceDatas[k2].holeFeature, holeAxes[k2]);
                    outputReport.slotFaces = slot.slotFaces;
                    outputReport.slotPlanarFaceProxy1 = sides[0];
                    outputReport.slotPlanarFaceProxy2 = sides[1];
                    outputReport.slotCylFaceProxy1 = ends[0].faceProxy;
                    outputReport.slotCylFaceProxy2 = ends[1].faceProxy;
                    outputReport.holeName1 = slot.slotFeature.Name;
                    outputReport.holeType1 = "Slot";
                    // This gives the diameter, then the length, in inches, for example 0.3937 x
                    // 1.5748.
                    outputReport.holeSize1 = Math.Round(slot.slotDiameter, 4) + " x " + Math.Round(slot.slotLength, 4);
                    allOutputReport.Add(outputReport);
                }
            }
        }

        /// <summary>
        /// A row with its check, its vID, its distance and side 2, which is always a hole.
        /// </summary>
        private static OutputReport NewOutputReport(int checkID, string checkName, string vID, double distance,
            ComponentOccurrence componentOccurrence1, ComponentOccurrence componentOccurrence2, HoleFeature holeFeature2, CylinderAxis axis2)
        {
            OutputReport outputReport = new OutputReport();
            outputReport.checkID = checkID;
            outputReport.checkName = checkName;
            outputReport.vID = vID;
            // The distance is rounded for display only; the tolerance test used the full value.
            outputReport.axisDistance = Math.Round(distance, 4);
            outputReport.componentOccurrence1 = componentOccurrence1;
            outputReport.partName1 = componentOccurrence1.Name;
            outputReport.componentOccurrence2 = componentOccurrence2;
            outputReport.partName2 = componentOccurrence2.Name;
            outputReport.holeFeature2 = holeFeature2;
            outputReport.holeFace2 = axis2.faceProxy;
            outputReport.holeName2 = holeFeature2.Name;
            outputReport.holeType2 = holeFeature2.HoleType.ToString();
            outputReport.holeSize2 = HoleSize(holeFeature2, axis2.radius);
            return outputReport;
        }

        private static bool IsMisaligned(double distance)
        {
            // Both values are in inches. With a tolerance of 0.0625, a distance of 0.03 is
            // reported, while 0 (coaxial) and 0.1 are not; a distance equal to the tolerance is
            // reported.
            return distance > epsilon && distance <= InputUI.alignmentTolerance;
        }

        /// <summary>
        /// A clearance hole is named by its fastener size, any other by its diameter in inches.
        /// </summary>
        private static string HoleSize(HoleFeature holeFeature, double radius)
        {
            // For example, a radius of 0.3175 cm gives 0.635 / 2.54 = 0.25.
            return holeFeature.IsClearanceHole ? holeFeature.ClearanceInfo.FastenerSize : Math.Round(2 * radius / cmPerInch, 4).ToString();
        }

        private static bool HasAttributeSet(AttributeSets attributeSets, string name)
        {
            // This is a linear scan by exact name, run once for each candidate row.
            foreach (AttributeSet attributeSet in attributeSets)
            {
                if (attributeSet.Name == name) return true;
            }
            return false;
        }

        private static FaceProxy CreateFaceProxy(ComponentOccurrence occurrence, Face face)
        {
            object proxy;
            // The proxy places the part face in the occurrence's position, so its geometry is in
            // assembly space and the axes of two parts can be compared.
            occurrence.CreateGeometryProxy(face, out proxy);
            return (FaceProxy)proxy;
        }

        /// <summary>
        /// A cylinder's axis as GetCylinderData gives it, in centimetres, with the face proxy it
        /// was read from when it is taken in the assembly.
        /// </summary>
        private class CylinderAxis
        {
            public FaceProxy faceProxy;
            /// <summary>
            /// These are given three slots up front because GetCylinderData fills them by ref.
            /// </summary>
            public double[] basePoint = new double[3];
            public double[] vector = new double[3];
            public double radius;

            public CylinderAxis(object geometry)
            {
                ((Cylinder)geometry).GetCylinderData(ref basePoint, ref vector, out radius);
            }

            public static CylinderAxis InPlace(ComponentOccurrence occurrence, Face face)
            {
                FaceProxy faceProxy = CreateFaceProxy(occurrence, face);
                // The geometry is read through the proxy, so the base point and direction come out
                // in assembly space.
                CylinderAxis axis = new CylinderAxis(faceProxy.Geometry);
                axis.faceProxy = faceProxy;
                return axis;
            }

            public bool IsParallel(CylinderAxis other)
            {
                // For unit vectors, the length of the cross product is the sine of the angle
                // between them; opposite directions also count as parallel.
                return Length(Cross(vector, other.vector)) < epsilon;
            }

            public double DistanceTo(double[] point)
            {
                // Crossing the offset with the direction gives the perpendicular distance when the
                // direction has unit length.
                return Length(Cross(Minus(point, basePoint), vector));
            }

            /// <summary>
            /// Distance from a parallel axis through point to the segment from this axis to the
            /// parallel one through end, both seen along the axis.
            /// </summary>
            public double SegmentDistanceTo(double[] end, double[] point)
            {
                // Taking out the part along the axis projects both offsets onto the plane across
                // the axis.
                double[] segment = Across(Minus(end, basePoint));
                double[] toPoint = Across(Minus(point, basePoint));
                double squared = Dot(segment, segment);
                // t places the nearest point on the segment, clamped to [0,1], and a zero-length
                // segment leaves t at 0. For example, segment (4,0,0) and point (5,1,0) give t =
                // 20/16, which clamps to 1, and a distance of |(1,1,0)| = 1.414.
                double t = squared > 0 ? Math.Max(0, Math.Min(1, Dot(toPoint, segment) / squared)) : 0;
                return Length(Minus(toPoint, new[] { segment[0] * t, segment[1] * t, segment[2] * t }));
            }

            private double[] Across(double[] v)
            {
                // This subtracts the component along the axis and is exact when vector has unit
                // length.
                double along = Dot(v, vector);
                return new[] { v[0] - vector[0] * along, v[1] - vector[1] * along, v[2] - vector[2] * along };
            }
        }

        private static double[] Minus(double[] a, double[] b)
        {
            return new[] { a[0] - b[0], a[1] - b[1], a[2] - b[2] };
        }

        private static double[] Cross(double[] a, double[] b)
        {
            return new[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] };
        }

        private static double Dot(double[] a, double[] b)
        {
            return a[0] * b[0] + a[1] * b[1] + a[2] * b[2];
        }

        private static double Length(double[] v)
        {
            return Math.Sqrt(Dot(v, v));
        }
    }
}
