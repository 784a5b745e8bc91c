/*
 * Fills a folder's metadata list, prints its JSON form, then rebuilds a second folder from that
 * JSON alone and prints each key and value. Last, it builds a content entity from two new ids and
 * prints them.
 */
using System;
using System.Collections.Generic;
using GALREVAN.FileManagementService.Entities;
using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.Metadata.Entities;

var folder = new VirtualFolder { FolderPath = "/docs/reports" };
folder.MetadataObj = new List<MetadataValue>
{
    new MetadataValue { Key = "owner", Value = "finance" },
    new MetadataValue { Key = "year", Value = "2026" },
};
Console.WriteLine(folder.MetadataJson);

// Only the JSON text is assigned, so the copy gets its entries back through MetadataObj.
var copy = new VirtualFolder { MetadataJson = folder.MetadataJson };
foreach (var value in copy.MetadataObj)
    Console.WriteLine($"{value.Key} = {value.Value}");

var content = new MetadataContentEntity(Guid.NewGuid(), Guid.NewGuid(), new MetaField());
Console.WriteLine($"{content.ApplicationId} {content.NodeId}");
