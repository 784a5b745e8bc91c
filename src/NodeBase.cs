/*
 * Holds the node kind and the creation and last-change timestamps shared by node entities.
 */
using System;
using GALREVAN.FileManagementService.Entities.Enums;

namespace GALREVAN.FileManagementService.Entities
{
    public abstract class NodeBase
    {
        public virtual NodeTypeEnum NodeTypeObj { get; set; }
        public virtual DateTime CreatedOnDate { get; set; }
        public virtual DateTime LastModifiedOnDate { get; set; }
    }
}
