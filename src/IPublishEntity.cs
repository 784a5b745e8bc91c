/*
 * Defines optional publish dates for entities, adding to IIsPublishEntity; only PublishOnDate is
 * settable here.
 */
using System;
using GALREVAN.Framework.Entities.Interfaces;

namespace GALREVAN.FileManagementService.Entities
{
    public interface IPublishEntity : IIsPublishEntity
    {

        DateTime? PublishOnDate { get; set; }

        DateTime? PublishStartOnDate { get; }

        DateTime? PublishEndDate { get; }

    }
}
