using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using EDM2Export.Common;
using EDM2Export.Interfaces.Users;
using EHR.Import.Api;
using EHR.Import.Api.Validation;
using EDM2Export.Interfaces;

namespace EDM2Export.Repairers
{
    /// <summary>
    /// Validator that can also repair the property it is bound to; Repair changes the element,
    /// SimulateRepair only reports what would change.
    /// </summary>
    public abstract class AbstractPropertyRepairer<T, TProp> : AbstractPropertyValidator<T, TProp>, ISinglePropertyRepairer<T>
        where T : IImportData
    {
        /// <param name="element"></param>
        /// <param name="exportUser">becouse some fixes may require access to some collections, like known products etc, it's here</param>
        /// <param name="path"></param>
        /// <returns>Warning if any repaire logic has been activated</returns>
        public abstract ExportWarning Repair(ExportElement<T> element, ExportUser exportUser, PathElement[] path);
        public abstract ExportWarning SimulateRepair(ExportElement<T> element, ExportUser exportUser, PathElement[] path);


        protected AbstractPropertyRepairer(Expression<Func<T, TProp>> property)
            : base(property)
        {
        }

        /// <summary>
        /// simple method, once property is invalid exports null into this property, covers some cases
        /// </summary>
        /// <param name="element"></param>
        protected void ClearProperty(T element)
        {
            this.ClearProperty(element, this.FullPropertyPath);
        }

        /// <summary>
        /// simple method, once property is invalid exports null into this property, covers some cases
        /// (advanced version with path)
        /// </summary>
        /// <param name="element"></param>
        /// <param name="path"></param>
        protected virtual void ClearProperty(T element, PathElement[] path)
        {
            var info = this.GetPropertyInfo(element, path);
            var parentElement = this.GetParentPropertyValue(element, path);

            if (parentElement != null && parentElement.GetType().IsArray
                && path.Last() is ArrayElement)
            {
                throw new NotImplementedException();
            }

            info.SetValue(parentElement, null, null);
        }

        /// <summary>
        /// Matches when the error path starts with this repairer's full path; longer paths such as
        /// ones with an index and a code step still match.
        /// </summary>
        public virtual bool IsForPath(IEnumerable<PathElement> elements)
        {
            // Paths without any Property step never match.
            if (elements != null && elements.OfType<Property>().Any())
            {
                var allMatching = true;

                var count = elements.Count();
                if (count < this.FullPropertyPath.Length)
                {
                    return false;
                }

                for (int i = 0; i < this.FullPropertyPath.Length && i < count; i++)
                {
                    // Assumes the first FullPropertyPath.Length steps are Property items; an
                    // ArrayElement in that range gives a null and throws here.
                    if ((elements.ElementAt(i) as Property).Name != this.FullPropertyPath[i].Name)
                    {
                        allMatching = false;
                        break;
                    }
                }
                
                return allMatching;
            }
            
            return false;
        }
    }
}
