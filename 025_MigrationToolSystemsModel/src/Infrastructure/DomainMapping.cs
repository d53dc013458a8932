using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using NHibernate.Cfg.MappingSchema;
using NHibernate.Mapping.ByCode;

namespace MigrationTool.Systems.Model.Infrastructure.Config
{
    /// <summary>
    /// Mapping by code of every class of the two systems with an ID (their domain): a table per class
    /// named after it, the key property ID (native generator), a column per read-write property
    /// named after it, and a reference column named after the property for each property of an
    /// entity type. Lists are not mapped: the association builders fill them from the repositories.
    /// </summary>
    public static class DomainMapping
    {
        public static bool IsEntity(Type type)
        {
            return type.IsClass && !type.IsAbstract && !type.IsNested && type.GetProperty("ID") != null && type.Namespace != null
                   && (type.Namespace.StartsWith("MigrationTool.Systems.Model.ObsoleteSystem")
                       || type.Namespace.StartsWith("MigrationTool.Systems.Model.ModernSystem"));
        }

        private static bool IsPersistent(MemberInfo member)
        {
            var property = member as PropertyInfo;
            if (property == null || !property.CanRead || !property.CanWrite || property.Name == "ID"
                || property.IsDefined(typeof(TransientAttribute), false))
            {
                return false;
            }
            var type = property.PropertyType;
            return type == typeof(string) || type == typeof(byte[]) || !typeof(IEnumerable).IsAssignableFrom(type);
        }

        public static HbmMapping Compile()
        {
            var mapper = new ConventionModelMapper();
            mapper.IsEntity((type, declared) => IsEntity(type));
            mapper.IsRootEntity((type, declared) => IsEntity(type));
            mapper.IsPersistentId((member, declared) => member.Name == "ID");
            mapper.IsPersistentProperty((member, declared) => IsPersistent(member));
            mapper.BeforeMapClass += (inspector, type, map) =>
            {
                map.Lazy(false);
                map.Id(id => id.Generator(Generators.Native));
            };
            mapper.BeforeMapManyToOne += (inspector, member, map) => map.Column(member.LocalMember.Name);
            return mapper.CompileMappingFor(typeof(DomainMapping).Assembly.GetTypes().Where(IsEntity));
        }
    }
}
