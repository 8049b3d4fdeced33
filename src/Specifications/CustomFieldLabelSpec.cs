/*
 * Builds query specifications for custom field labels, with a single factory that selects the
 * labels of one field type.
 */
using System;
using System.Linq.Expressions;
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.Specifications {
    public class CustomFieldLabelSpec : BaseSpecification<CustomFieldLabel> {
        public static CustomFieldLabelSpec ByType(CustomFieldType type) {
            return new CustomFieldLabelSpec(i => i.FieldType == type);
        }
        
        protected CustomFieldLabelSpec(Expression<Func<CustomFieldLabel,bool>> criteria) : base(criteria) { }
    }
}
