using System;
using System.IO;
using System.Runtime.Serialization;
using PelvoZa.libSTO;
using PelvoZa.libSvDTO;

// The service's part: one district shape reply with two ring boxes and a compressed shape.
var sent = new DistrictShapeSTO();
sent.districtID = 7;
sent.districtSubShapeList.Add(new BoundingBoxDTO());
sent.districtSubShapeList.Add(new BoundingBoxDTO());
sent.hasInteriorRing = false;
sent.mapMultiShapeDTOCompressed = new Byte[] { 31, 139, 8, 0 };

var serializer = new DataContractSerializer(typeof(DistrictShapeSTO));
using var wire = new MemoryStream();
serializer.WriteObject(wire, sent);
Console.WriteLine($"sent {wire.Length} bytes");

// The client's part: read the reply back and print what arrived.
wire.Position = 0;
var reply = (DistrictShapeSTO)serializer.ReadObject(wire);
Console.WriteLine($"district {reply.districtID}: {reply.districtSubShapeList.Count} ring boxes, "
    + $"{reply.districtHolesList.Count} holes, interior ring {reply.hasInteriorRing}, "
    + $"compressed shape {reply.mapMultiShapeDTOCompressed.Length} bytes, "
    + $"plain shape {(reply.mapMultiShapeDTO == null ? "absent" : "present")}, "
    + $"error '{reply.errorMessage}'");
