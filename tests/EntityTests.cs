/*
 * Checks the entities with xUnit. It covers a new folder's kind, timestamps and path, and a
 * metadata round trip through JSON. It checks how MetadataJson reacts to empty, malformed and
 * blank text. It also covers the content entity's constructors and root interface, and that a
 * publish entity also counts as an IIsPublishEntity.
 */
using System;
using System.Collections.Generic;
using GALREVAN.FileManagementService.Entities;
using GALREVAN.FileManagementService.Entities.Enums;
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.Metadata.Entities;
using Xunit;

namespace GALREVAN.FileManagementService.Tests
{
    public class EntityTests
    {
        [Fact]
        public void NewFolderIsAFolderCreatedNow()
        {
            // Reading the clock before construction gives a window the folder's timestamps must
            // fall inside.
            var before = DateTime.UtcNow;
            var folder = new VirtualFolder { FolderPath = "/a/b" };
            Assert.Equal(NodeTypeEnum.Folder, folder.NodeTypeObj);
            Assert.InRange(folder.CreatedOnDate, before, DateTime.UtcNow);
            Assert.InRange(folder.LastModifiedOnDate, before, DateTime.UtcNow);
            Assert.Equal("/a/b", folder.FolderPath);
        }

        [Fact]
        public void MetadataRoundTripsThroughJson()
        {
            var folder = new VirtualFolder { MetadataObj = new List<MetadataValue> { new MetadataValue { Key = "k", Value = "v" } } };
            var copy = new VirtualFolder { MetadataJson = folder.MetadataJson };
            Assert.Equal("k", Assert.Single(copy.MetadataObj).Key);
            Assert.Equal("v", copy.MetadataObj[0].Value);
        }

        [Fact]
        public void MetadataJsonBranches()
        {
            var folder = new VirtualFolder();
            Assert.Null(folder.MetadataJson);
            // An empty JSON array yields an empty list, kept to compare against below.
            folder.MetadataJson = "[]";
            var kept = folder.MetadataObj;
            Assert.Empty(kept);
            // Malformed JSON must neither throw nor replace the list, so the same instance is
            // expected back.
            folder.MetadataJson = "{not json";
            Assert.Same(kept, folder.MetadataObj);
            // Whitespace-only text, unlike malformed text, resets the list to null.
            folder.MetadataJson = " ";
            Assert.Null(folder.MetadataObj);
        }

        [Fact]
        public void ContentEntityHoldsItsValues()
        {
            Guid app = Guid.NewGuid(), node = Guid.NewGuid();
            var field = new MetaField();
            var entity = new MetadataContentEntity(app, node, field);
            Assert.Equal((app, node), (entity.ApplicationId, entity.NodeId));
            Assert.Same(field, entity.Metadata);
            // The parameterless constructor must exist too, and the entity must be an aggregate
            // root.
            Assert.IsAssignableFrom<IAggregateRoot>(new MetadataContentEntity());
        }

        private class Published : IPublishEntity
        {
            public DateTime? PublishOnDate { get; set; }
            /// <summary>
            /// The start date mirrors the publish date and there is no end date.
            /// </summary>
            public DateTime? PublishStartOnDate => PublishOnDate;
            public DateTime? PublishEndDate => null;
        }

        [Fact]
        public void PublishEntityIsAnIsPublishEntity()
        {
            IPublishEntity entity = new Published { PublishOnDate = DateTime.UtcNow };
            Assert.IsAssignableFrom<IIsPublishEntity>(entity);
        }
    }
}
