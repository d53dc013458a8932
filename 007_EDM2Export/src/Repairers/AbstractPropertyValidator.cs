using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using EDM2Export.Extensions;
using EHR.Import.Api;
using EHR.Import.Api.Validation;

namespace EDM2Export.Repairers
{
    /// <summary>
    /// Base for validators bound to one property chosen by a lambda; the name, translated name and
    /// full path are taken once in the constructor and never change.
    /// </summary>
    public abstract class AbstractPropertyValidator<T, TProp> where T : IImportData
    {
        private readonly string _propertyName;
        private readonly string _translatedPropertyName;

        /// <summary>
        /// field to store property path that should be used to do simple validation using attributes over properties
        /// </summary>
        private readonly Property[] _fullPropertyPath;

        protected AbstractPropertyValidator(Expression<Func<T, TProp>> property)
        {
            // The lambda body must be a plain member access such as x => x.A.B; any other shape
            // throws an invalid cast here.
            this._propertyName = ((MemberExpression) property.Body).Member.Name;
            this._translatedPropertyName = this._propertyName.TranslatePath();
            this._fullPropertyPath = GetPropertyPathFromLambda(property);
        }

        /// <summary>
        /// return array of properties (ie. can be used to point from parent to correct child)
        /// works for array properties and also for single properties
        /// </summary>
        /// <typeparam name="TFrom">class this method is called from</typeparam>
        /// <typeparam name="TTo">class pointed by lambda</typeparam>
        /// <param name="property">lambda that describes path to property</param>
        /// <returns>array of properties</returns>
        protected Property[] GetPropertyPathFromLambda<TFrom, TTo>(Expression<Func<TFrom, TTo>> property)
        {
            return GetPropertyPath<TFrom>((MemberExpression) property.Body);
        }

        /// <summary>
        /// Walks the member chain from the leaf back to a member declared on TFrom, pushing each
        /// name, so the returned array runs root first; for x =&gt; x.A.B it gives [A, B].
        /// </summary>
        private Property[] GetPropertyPath<TFrom>(MemberExpression body)
        {
            var stack = new Stack<Property>();
            stack.Push(new Property(body.Member.Name));
            // If no member on the chain is declared on TFrom, the walk stops at the root member.
            while (body.Expression is MemberExpression && body.Member.DeclaringType != typeof(TFrom))
            {
                body = body.Expression as MemberExpression;
                stack.Push(new Property(body.Member.Name));
            }

            return stack.ToArray();
        }

        /// <summary>
        /// returns translated property name, for example translates ansNUIP into NUIP and returns
        /// </summary>
        public string TranslatedPropertyName
        {
            get
            {
                return _translatedPropertyName;
            }
        }

        public string PropertyName
        {
            get
            {
                return _propertyName;
            }
        }

        public Property[] FullPropertyPath
        {
            get { return _fullPropertyPath; }
        }

        public string FullPathDisplay {
            get {
                return string.Join(".",
                    this.FullPropertyPath.Select(p => p.Name)
                        .ToArray<string>());
            }
        }

        /// <summary>
        /// method use simple validation saved in attributes over properties
        /// </summary>
        /// <param name="element">element to use properties from</param>
        /// <returns>true if is valid</returns>
        public virtual bool IsValid(T element)
        {
            // Validates the value at the path fixed in the constructor.
            return this.IsValid(element, this._fullPropertyPath);
        }

        /// <summary>
        /// method use simple validation saved in attributes over properties
        /// </summary>
        /// <param name="element">element to use properties from</param>
        /// <param name="path">path to do validation for</param>
        /// <returns>true if is valid</returns>
        public virtual bool IsValid(T element, PathElement[] path)
        {
            // A missing element counts as valid, so absent records raise no error.
            if (element == null)
            {
                return true;
            }

            object propertyValue = this.GetPropertyValue<T>(element, path);

            // Array values pass only if every IImportData item validates; items of other types are
            // skipped, and an empty array counts as valid.
            if (propertyValue != null && propertyValue.GetType().IsArray)
            {
                return (propertyValue as IEnumerable).OfType<IImportData>()
                    .Cast<IImportData>()
                    .Select(o => Validator.Validate(o).IsValid)
                    .All(r => r);
            }
            else if (propertyValue is IImportData)
            {
                return Validator.Validate(propertyValue as IImportData).IsValid;
            }

            // Plain values fall back to the validation attributes on the final property; any
            // attribute returning a value marks the property invalid.
            var attrs = this.GetPropertyInfo(element, path).GetValueValidationAttributes();

            return !attrs.Select(v => v.Validate(propertyValue))
                .Where(v => v.HasValue)
                .Any();
        }

        /// <summary>
        /// method return value of validated property as clean text (if possible)
        /// </summary>
        /// <param name="element">element to use properties from</param>
        /// <returns></returns>
        public virtual String GetPropertyValueDisplay(T element)
        {
            // Base returns null; subclasses override to show the value as text.
            return null;
        }

        /// <summary>
        /// method return property info from provded element, works for arrays also
        /// </summary>
        /// <param name="element">element to extract data from</param>
        /// <param name="path">path to use for getting value</param>
        /// <returns>PropertyInfo for found element</returns>
        protected PropertyInfo GetPropertyInfo(T element, PathElement[] path)
        {
            var type = element.GetType();
            PropertyInfo info = null;

            object ofThisElement = element;
            // A one-step path is looked up by the constructor's property name, not by path[0].
            if (path.Length == 1)
            {
                info = type.GetProperty(this.PropertyName);
                return info;
            }

            for (int i = 0; i < path.Length; i++)
            {
                //UWAGA: to dziala sie zakłada ze kazde kolejne property to inne zagnieżdżenie
                //to nie działa: CurrentMedication.Medications[0].Datasource.Nazwa - to jest błąd w wyrażeniu - BO Datasource jest wewnątrz obiektu
                //to działa: CurrentMedication.Medications[0].Nazwa - to jest OK - bo nazwa jest wewnątrz Medications
                if (path[i] is Property)
                {
                    info = type.GetProperty((path[i] as Property).Name);
                    ofThisElement = info.GetValue(ofThisElement);
                }
                else if (path[i] is ArrayElement && ofThisElement.GetType().IsArray)
                {
                    var arr = ofThisElement as Array;
                    ofThisElement = arr.GetValue((path[i] as ArrayElement).Index);
                }
                else
                {
                    // A step that is neither a Property nor an index into an actual array stops
                    // the walk early and returns the last info found.
                    break;
                }

                // A null on the way stops the walk, so later steps are not resolved.
                if (ofThisElement == null)
                    break;

                type = ofThisElement.GetType();
            }

            return info;
        }

        /// <summary>
        /// Follows the path from element and returns the value reached, or null if an intermediate
        /// value is null; same stopping rules as GetPropertyInfo.
        /// </summary>
        protected object GetPropertyValue<TFrom>(TFrom element, PathElement[] path)
        {
            var type = element.GetType();
            PropertyInfo info = null;

            object ofThisElement = element;
            for (int i = 0; i < path.Length; i++)
            {
                //UWAGA: to dziala sie zakłada ze kazde kolejne property to inne zagnieżdżenie
                //to nie działa: CurrentMedication.Medications[0].Datasource.Nazwa - to jest błąd w wyrażeniu - BO Datasource jest wewnątrz obiektu
                //to działa: CurrentMedication.Medications[0].Nazwa - to jest OK - bo nazwa jest wewnątrz Medications
                if (path[i] is Property)
                {
                    info = type.GetProperty((path[i] as Property).Name);
                    ofThisElement = info.GetValue(ofThisElement);
                }
                else if (path[i] is ArrayElement && ofThisElement.GetType().IsArray)
                {
                    var arr = ofThisElement as Array;
                    ofThisElement = arr.GetValue((path[i] as ArrayElement).Index);
                }
                else
                {
                    break;
                }

                if (ofThisElement == null)
                    break;

                type = ofThisElement.GetType();
            }

            return ofThisElement;
        }
        /// <summary>
        /// Returns the object holding the last step of the path by walking all steps but the last;
        /// a one-step path yields element itself.
        /// </summary>
        protected object GetParentPropertyValue(T element, PathElement[] path)
        {
            var type = element.GetType();
            PropertyInfo info = null;

            object ofThisElement = element;
            if (path.Length == 1)
                return element;

            for (int i = 0; i < path.Length - 1; i++)
            {
                //UWAGA: to dziala sie zakłada ze kazde kolejne property to inne zagnieżdżenie
                //to nie działa: CurrentMedication.Medications[0].Datasource.Nazwa - to jest błąd w wyrażeniu - BO Datasource jest wewnątrz obiektu
                //to działa: CurrentMedication.Medications[0].Nazwa - to jest OK - bo nazwa jest wewnątrz Medications

                if (path[i] is Property)
                {
                    info = type.GetProperty((path[i] as Property).Name);
                    ofThisElement = info.GetValue(ofThisElement);
                }
                else if (path[i] is ArrayElement && ofThisElement.GetType().IsArray)
                {
                    var arr = ofThisElement as Array;
                    ofThisElement = arr.GetValue((path[i] as ArrayElement).Index);
                }
                else
                {
                    break;
                }

                if (ofThisElement == null)
                    break;

                type = ofThisElement.GetType();
            }

            return ofThisElement;
        }

        /// <summary>
        /// Casts the value at the full path to T0; an incompatible type throws
        /// InvalidCastException.
        /// </summary>
        public T0 GetPropertyValue<T0>(T element)
        {
            return (T0) this.GetPropertyValue<T>(element, this.FullPropertyPath);
        }

        protected TProp GetPropertyValue(T element)
        {
            return this.GetPropertyValue<TProp>(element);
        }
    }
}
