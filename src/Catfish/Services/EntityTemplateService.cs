/*
 * Looks up one metadata set of an entity template by both ids and returns its fields. If the
 * template or the set is not found, it returns an empty list instead of null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Catfish.Core.Contexts;
using Catfish.Core.Models.Contents.Fields;

namespace Catfish.Services
{
    public class EntityTemplateService : IEntityTemplateService
    {
        private readonly AppDbContext _db;

        public EntityTemplateService(AppDbContext db)
        {
            _db = db;
        }

        public IEnumerable<BaseField> GetTemplateMetadataSetFields(Guid templateId, Guid metadataSetId)
        {
            // Both null-conditional steps fall through to the empty list, whether Find finds no
            // template or no set has the id.
            var metadataSet = _db.EntityTemplates.Find(templateId)?.MetadataSets.FirstOrDefault(ms => ms.Id == metadataSetId);
            return metadataSet?.Fields ?? new List<BaseField>();
        }
    }
}
