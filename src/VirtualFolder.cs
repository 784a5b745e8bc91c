/*
 * A folder node entity that stores its path, sort position and mapping fields, and keeps its
 * metadata list in storage as a JSON string. The constructor marks the node as a folder and sets
 * its creation and modification times in UTC.
 */
using GALREVAN.FileManagementService.Entities.Enums;
using GALREVAN.Framework.Entities;
using GALREVAN.Metadata.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;

namespace GALREVAN.FileManagementService.Entities
{
    public class VirtualFolder : NodeBase
    {
    public VirtualFolder()
    {
            NodeTypeObj = NodeTypeEnum.Folder;
          CreatedOnDate = DateTime.UtcNow;
          LastModifiedOnDate = DateTime.UtcNow;
        }

        #region Persisted properties

        [StringLength(1000)]
        public virtual string FolderPath { get; set; }
        public virtual int SortOrder { get; set; }

        [StringLength(100)]
        public virtual string MappedId { get; set; }

        [StringLength(500)]
        public virtual string MappedPath { get; set; }


        #endregion

    /// <summary>
    /// Left out of the schema, so the list is saved and loaded only through MetadataJson.
    /// </summary>
    [NotMapped]
        public virtual List<MetadataValue> MetadataObj { get; set; }

        public virtual string MetadataJson
        {
            get
            {
                // Every read serializes the current list, so a null list round-trips as null.
                return MetadataObj != null ? JsonSerializer.Serialize(MetadataObj) : null;
            }
            set
            {
                // Null, empty or whitespace input clears the list instead of being parsed.
                if (string.IsNullOrWhiteSpace(value))
                {
                    this.MetadataObj = null;
                }
                else
                {
                    try
                    {
                        this.MetadataObj = JsonSerializer.Deserialize<List<MetadataValue>>(value);
                    }
                    catch (Exception ex)
                    {
                        // On malformed JSON the error goes to the console and the previous
                        // MetadataObj is kept.
                        Console.WriteLine(ex);
                    }
                }
            }
        }

        public virtual int? c_left { get; set; }
        public virtual int? c_right { get; set; }
        public virtual int? c_level { get; set; }
    }
}
