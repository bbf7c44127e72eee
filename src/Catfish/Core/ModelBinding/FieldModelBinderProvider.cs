/*
 * Lets MVC bind a property declared as BaseField to the concrete field class the post names. The
 * provider prepares one binder for each concrete BaseField subclass, keyed by full type name. The
 * binder reads the posted ModelType value and hands binding to the matching one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Catfish.Core.Models.Contents.Fields;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.AspNetCore.Mvc.ModelBinding.Binders;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;

namespace Catfish.Core.ModelBinding
{
    /// <summary>
    /// Binds a posted BaseField as the concrete type its posted ModelType names; only the project's
    /// own field types are known.
    /// </summary>
    public class FieldModelBinderProvider : IModelBinderProvider
    {
        public IModelBinder GetBinder(ModelBinderProviderContext context)
        {
            // Returning null lets the other providers handle every other type.
            if (context.Metadata.ModelType != typeof(BaseField))
                return null;

            var binders = new Dictionary<string, (ModelMetadata, IModelBinder)>();
            // Abstract classes such as OptionsField are skipped because they cannot be created;
            // SelectField, for example, is registered under
            // "Catfish.Core.Models.Contents.Fields.SelectField".
            foreach (var type in typeof(BaseField).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(BaseField)) && !t.IsAbstract))
            {
                var metadata = context.MetadataProvider.GetMetadataForType(type);
                binders[type.FullName] = (metadata, context.CreateBinder(metadata));
            }
            return new FieldModelBinder(binders);
        }
    }

    public class FieldModelBinder : IModelBinder
    {
        private readonly Dictionary<string, (ModelMetadata Metadata, IModelBinder Binder)> _binders;

        public FieldModelBinder(Dictionary<string, (ModelMetadata, IModelBinder)> binders)
        {
            _binders = binders;
        }

        public async Task BindModelAsync(ModelBindingContext bindingContext)
        {
            // For model name "Fields[0]" this reads the posted value "Fields[0].ModelType".
            var modelType = bindingContext.ValueProvider.GetValue(ModelNames.CreatePropertyModelName(bindingContext.ModelName, nameof(BaseField.ModelType))).FirstValue;
            // A missing or unknown type name makes binding of this field fail, without throwing.
            if (modelType == null || !_binders.TryGetValue(modelType, out var binder))
            {
                bindingContext.Result = ModelBindingResult.Failed();
                return;
            }

            // A nested context under the same model name but with the concrete type's metadata, so
            // that type's own properties are bound.
            var context = DefaultModelBindingContext.CreateBindingContext(bindingContext.ActionContext, bindingContext.ValueProvider, binder.Metadata, null, bindingContext.ModelName);
            await binder.Binder.BindModelAsync(context);
            bindingContext.Result = context.Result;
            // Records the concrete metadata so validation treats the field as its real type.
            if (context.Result.IsModelSet)
                bindingContext.ValidationState[context.Result.Model] = new ValidationStateEntry { Metadata = binder.Metadata };
        }
    }
}
