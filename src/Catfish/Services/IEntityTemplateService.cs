using System;
using System.Collections.Generic;
using Catfish.Core.Models.Contents.Fields;

namespace Catfish.Services
{
    public interface IEntityTemplateService
    {
        /// <summary>
        /// The fields of one metadata set of a stored template, in their stored order.
        /// </summary>
        IEnumerable<BaseField> GetTemplateMetadataSetFields(Guid templateId, Guid metadataSetId);
    }
}
