/*
 * Round-trips reply records through DataContractSerializer and checks that what a client reads
 * back matches what was built, including the marker values a reply carries when only its error
 * message is set. Write serializes a reply into a memory stream rewound to its start. Send reads
 * that stream back as the same type, and Xml decodes the same bytes to text so tests can check
 * element names and namespaces. The tests share no state: each builds its own replies and gets
 * fresh serializers through these helpers, so they can run in any order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using PelvoZa.libSTO;
using PelvoZa.libSvDTO;
using Xunit;

namespace PelvoZa.libSTO.Tests
{
    /// <summary>
    /// Each reply is built as the service builds it, sent through DataContractSerializer and read
    /// back as a client reads it.
    /// </summary>
    public class ReplyTests
    {
        /// <summary>
        /// The serializer is built for the static type T, and the stream is rewound to position
        /// zero so the caller can read from the start without seeking; the caller owns the returned
        /// stream.
        /// </summary>
        private static MemoryStream Write<T>(T reply)
        {
            var wire = new MemoryStream();
            new DataContractSerializer(typeof(T)).WriteObject(wire, reply);
            wire.Position = 0;
            return wire;
        }

        /// <summary>
        /// Writer and reader are built for the same T, so the reader expects exactly the root name
        /// and namespace the writer produced; the using disposes the stream once ReadObject has
        /// finished with it.
        /// </summary>
        private static T Send<T>(T reply)
        {
            using var wire = Write(reply);
            return (T)new DataContractSerializer(typeof(T)).ReadObject(wire);
        }

        private static string Xml<T>(T reply)
        {
            // ToArray copies the whole buffer whatever the current position, so the decoded text
            // is the complete document.
            return System.Text.Encoding.UTF8.GetString(Write(reply).ToArray());
        }

        [Fact]
        public void LayersAndTheirFieldData()
        {
            var layers = new LayerSTO();
            layers.layerList.Add(new LayerDTO());
            layers.layerList.Add(new LayerDTO());
            var fields = new LayerFieldDataSTO();
            fields.layerFieldDataList.Add(new LayerFieldDataDTO());

            // Two entries arriving as two shows that a list keeps its length across the wire, not
            // just its presence.
            Assert.Equal(2, Send(layers).layerList.Count);
            var arrived = Send(fields);
            Assert.Single(arrived.layerFieldDataList);
            // errorMessage is never set here, so the test requires the reply's default to be an
            // empty string, not null, after the round trip.
            Assert.Equal("", arrived.errorMessage);
        }

        [Fact]
        public void RegionIdsOfALayer()
        {
            var list = new LayerRegionIDsSTO { layerID = 3 };
            list.regionIDList.Add(new RegionDTO());
            // The same layer answer in two forms: one carries RegionDTO records, the other a byte
            // array; both must keep layerID.
            var compressed = new RegionIDsSTO { layerID = 3, compressedRegionIDList = new Byte[] { 1, 2, 3 } };

            var arrivedList = Send(list);
            Assert.Equal(3, arrivedList.layerID);
            Assert.Single(arrivedList.regionIDList);
            var arrived = Send(compressed);
            Assert.Equal(3, arrived.layerID);
            // Assert.Equal on arrays compares element by element, so { 1, 2, 3 } must come back
            // with the same length and order.
            Assert.Equal(new Byte[] { 1, 2, 3 }, arrived.compressedRegionIDList);
        }

        [Fact]
        public void RegionDataOfALayer()
        {
            var data = new LayerRegionsDataSTO { layerID = 4 };
            data.regionsDataList.Add(new RegionDataDTO());
            data.regionsDataList.Add(new RegionDataDTO());
            var pairs = new RegionDataListSTO { layerID = 4 };
            pairs.regionDataList.Add(new RegionDataNameAndValueDTO());

            var arrivedData = Send(data);
            Assert.Equal(4, arrivedData.layerID);
            Assert.Equal(2, arrivedData.regionsDataList.Count);
            var arrivedPairs = Send(pairs);
            Assert.Equal(4, arrivedPairs.layerID);
            Assert.Single(arrivedPairs.regionDataList);
        }

        [Fact]
        public void RegionShapes()
        {
            var shapes = new RegionsShapesSTO { layerID = 2, compressedRegionList = new Byte[] { 9, 8 } };
            // Each member gets a distinct value, so a swapped or dropped member in the contract
            // shows up as a mismatch; for example, north 40.5 and south 40.25 cannot pass for each
            // other.
            var inView = new RegionShapesInViewSTO
            {
                layerID = 2, name = "tracts", zoomLevel = 11.5, insetLayerListIndex = 1,
                north = 40.5, east = -73.5, south = 40.25, west = -74.25,
                compressedRegionList = new Byte[] { 7 }
            };

            Assert.Equal(new Byte[] { 9, 8 }, Send(shapes).compressedRegionList);
            var arrived = Send(inView);
            // Tuples compare element-wise, so one assertion checks four members at once.
            Assert.Equal((2, "tracts", 11.5, 1), (arrived.layerID, arrived.name, arrived.zoomLevel, arrived.insetLayerListIndex));
            Assert.Equal((40.5, -73.5, 40.25, -74.25), (arrived.north, arrived.east, arrived.south, arrived.west));
            Assert.Equal(new Byte[] { 7 }, arrived.compressedRegionList);
        }

        [Fact]
        public void DistrictShapes()
        {
            // hasInteriorRing is set to false explicitly because an unset reply carries true, as
            // the error test expects; asserting false afterwards only proves something because it
            // differs from that default.
            var shape = new DistrictShapeSTO { districtID = 5, hasInteriorRing = false, mapMultiShapeDTOCompressed = new Byte[] { 31, 139 } };
            shape.districtSubShapeList.Add(new BoundingBoxDTO());
            shape.districtSubShapeList.Add(new BoundingBoxDTO());
            shape.districtHolesList.Add(new BoundingBoxDTO());
            // The clipped reply nests the whole district shape, so reading it back also exercises
            // the inner record's lists and byte array.
            var clipped = new DistrictShapeClippedSTO { districtShapeSTO = shape, clippedShapeID = 12, districtID = 5, north = 1, east = 2, south = -1, west = -2 };
            var ids = new ShapeUogidSTO { districtID = 5, uogidList = new List<int> { 100, 101 } };

            var arrived = Send(clipped);
            Assert.Equal((12, 5, 1.0, 2.0, -1.0, -2.0), (arrived.clippedShapeID, arrived.districtID, arrived.north, arrived.east, arrived.south, arrived.west));
            var arrivedShape = arrived.districtShapeSTO;
            Assert.Equal(5, arrivedShape.districtID);
            Assert.Equal(2, arrivedShape.districtSubShapeList.Count);
            Assert.Single(arrivedShape.districtHolesList);
            Assert.False(arrivedShape.hasInteriorRing);
            // None of these three members was assigned, so the test requires DistrictShapeSTO to
            // fill them in by default. DataContractSerializer does not run constructors when
            // reading, so they only arrive non-null because they were written.
            Assert.NotNull(arrivedShape.districtShapeBoundingBox);
            Assert.NotNull(arrivedShape.centerPoint);
            Assert.NotNull(arrivedShape.geometryCombined);
            Assert.Equal(new Byte[] { 31, 139 }, arrivedShape.mapMultiShapeDTOCompressed);
            // The list of ints must come back with the same values in the same order.
            Assert.Equal(new List<int> { 100, 101 }, Send(ids).uogidList);
        }

        [Fact]
        public void DistrictPlans()
        {
            var plan = new DistictPlanSTO { districtPlan = new Byte[] { 1, 0, 1 }, isCurrent = true, districtPlanFileName = "plan.dpl" };
            var types = new DistrictPlanTypeSTO { packedDataList = new Byte[] { 4, 2 } };

            var arrived = Send(plan);
            Assert.Equal(new Byte[] { 1, 0, 1 }, arrived.districtPlan);
            Assert.True(arrived.isCurrent);
            Assert.Equal("plan.dpl", arrived.districtPlanFileName);
            var arrivedTypes = Send(types);
            Assert.Equal(new Byte[] { 4, 2 }, arrivedTypes.packedDataList);
            // dummyRecord was never assigned, so, like the shape's members, it must be created by
            // default and survive the trip.
            Assert.NotNull(arrivedTypes.dummyRecord);
        }

        [Fact]
        public void DistrictDataSummary()
        {
            var summary = new DistrictDataSummarySTO { districtID = 6 };
            summary.districtDataSummaryList.Add(new RegionDataDTO());

            var arrived = Send(summary);
            Assert.Equal(6, arrived.districtID);
            Assert.Single(arrived.districtDataSummaryList);
        }

        [Fact]
        public void AcsSummaryReports()
        {
            var report = new ACSDistrictSummaryReportSTO();
            report.dataSummary.Add(new ACSDistrictSummaryDataDTO());
            report.dataSummary.Add(new ACSDistrictSummaryDataDTO());
            var definitions = new ACSDistrictSummaryReportDefinitionSTO { results = new Byte[] { 5, 5 } };

            // Both ACS records round-trip: one as a DTO list, the other as a byte array named
            // results.
            Assert.Equal(2, Send(report).dataSummary.Count);
            Assert.Equal(new Byte[] { 5, 5 }, Send(definitions).results);
        }

        [Fact]
        public void DataDictionary()
        {
            var dictionary = new DataDictionarySTO { layerID = 8 };
            dictionary.dictionary.Add(new DataDictionaryDTO());
            var denominators = new DataDictionaryDenominatorSTO();
            denominators.denominator.Add(new DataDictionaryDenominatorDTO());
            denominators.denominator.Add(new DataDictionaryDenominatorDTO());
            // An error message and data may travel together: the part reply keeps both its entry
            // and "partial".
            var part = new DataDictionaryPartSTO { errorMessage = "partial" };
            part.dictionaryPart.Add(new DataDictionaryPartDTO());

            var arrived = Send(dictionary);
            Assert.Equal(8, arrived.layerID);
            Assert.Single(arrived.dictionary);
            Assert.Equal(2, Send(denominators).denominator.Count);
            var partArrived = Send(part);
            Assert.Single(partArrived.dictionaryPart);
            Assert.Equal("partial", partArrived.errorMessage);
        }

        [Fact]
        public void Files()
        {
            var file = new FileSTO { fileData = new Byte[] { 80, 75 } };
            var listing = new FileInfoSTO { directory = "plans" };
            listing.files.Add(new FileInfoDTO());

            var arrived = Send(file);
            Assert.Equal(new Byte[] { 80, 75 }, arrived.fileData);
            // fileInfo was never set, so the test requires FileSTO to create it by default.
            Assert.NotNull(arrived.fileInfo);
            var arrivedListing = Send(listing);
            Assert.Equal("plans", arrivedListing.directory);
            Assert.Single(arrivedListing.files);
        }

        [Fact]
        public void CensusGeometry()
        {
            var geometry = new CensusGeometrySTO { packedDataList = new Byte[] { 3, 1, 4 }, rowCount = 3 };

            var arrived = Send(geometry);
            Assert.Equal(new Byte[] { 3, 1, 4 }, arrived.packedDataList);
            Assert.Equal(3, arrived.rowCount);
        }

        [Fact]
        public void ContractStructureCarriesItsFourDtoTypes()
        {
            // Each of the four DTO members is set, and each must come back non-null.
            var structure = new StructureSTO
            {
                dummyFileInfoDTO = new FileInfoDTO(),
                dummyRecordCensusGeometryListDTO = new CensusGeometryListDTO(),
                dummayACSDistrictSummaryReportDefinitionListDTO = new ACSDistrictSummaryReportDefinitionListDTO(),
                dummyRegionDTO = new RegionDTO()
            };

            var arrived = Send(structure);
            Assert.NotNull(arrived.dummyFileInfoDTO);
            Assert.NotNull(arrived.dummyRecordCensusGeometryListDTO);
            Assert.NotNull(arrived.dummayACSDistrictSummaryReportDefinitionListDTO);
            Assert.NotNull(arrived.dummyRegionDTO);
        }

        [Fact]
        public void ErrorRepliesArriveWithTheirMarkers()
        {
            var ids = Send(new RegionIDsSTO { errorMessage = "no layer" });
            // With only errorMessage set, the reply must arrive with layerID -1 and a null byte
            // array; -1 differs from layer IDs used above, such as 3.
            Assert.Equal(("no layer", -1), (ids.errorMessage, ids.layerID));
            Assert.Null(ids.compressedRegionIDList);

            var definitions = Send(new ACSDistrictSummaryReportDefinitionSTO { errorMessage = "no report" });
            Assert.Equal("no report", definitions.errorMessage);
            Assert.Null(definitions.results);

            var shape = Send(new DistrictShapeSTO { errorMessage = "no district" });
            // For a failed district shape, the markers are districtID -1 and hasInteriorRing true;
            // the ring-box list arrives empty rather than null, and both shape forms are null.
            Assert.Equal(("no district", -1, true), (shape.errorMessage, shape.districtID, shape.hasInteriorRing));
            Assert.Empty(shape.districtSubShapeList);
            Assert.Null(shape.mapMultiShapeDTO);
            Assert.Null(shape.mapMultiShapeDTOCompressed);

            var geometry = Send(new CensusGeometrySTO { errorMessage = "no geometry" });
            Assert.Equal(("no geometry", -1), (geometry.errorMessage, geometry.rowCount));
            // Census geometry marks failure with an empty array, not null, unlike RegionIDsSTO's
            // null byte array, so null and empty cannot be treated alike across reply types.
            Assert.Empty(geometry.packedDataList);

            // A default clipped reply carries neither the nested shape nor compressedShapeList;
            // both stay null after the round trip.
            var clipped = Send(new DistrictShapeClippedSTO());
            Assert.Null(clipped.districtShapeSTO);
            Assert.Null(clipped.compressedShapeList);
        }

        [Fact]
        public void WireNamesStayAsSpelled()
        {
            // The root element takes the type name exactly as spelled, so renaming a type or
            // member changes the XML that readers expect. StartsWith also requires that nothing,
            // neither an XML declaration nor a byte order mark, comes before the root.
            var plan = Xml(new DistictPlanSTO());
            Assert.StartsWith("<DistictPlanSTO ", plan);
            // The contract namespace is the serializer's default one, built from the CLR
            // namespace, so moving a type to another namespace also changes the wire format.
            Assert.Contains("http://schemas.datacontract.org/2004/07/PelvoZa.libSTO", plan);

            var structure = Xml(new StructureSTO { dummayACSDistrictSummaryReportDefinitionListDTO = new ACSDistrictSummaryReportDefinitionListDTO() });
            // A member's element name follows its C# name letter for letter.
            Assert.Contains("<dummayACSDistrictSummaryReportDefinitionListDTO", structure);

            var types = Xml(new DistrictPlanTypeSTO());
            // dummyRecord's type belongs to the libSvDTO namespace rather than libSTO, so its
            // element must declare that second namespace.
            Assert.Contains("<dummyRecord xmlns:", types);
            Assert.Contains("http://schemas.datacontract.org/2004/07/PelvoZa.libSvDTO", types);
        }
    }
}
