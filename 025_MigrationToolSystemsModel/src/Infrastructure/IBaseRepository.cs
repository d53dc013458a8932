using System.Collections.Generic;

namespace MigrationTool.Systems.Model.Infrastructure
{
    /// <summary>
    /// What every repository of both systems offers: load by key, load all or a range, save.
    /// </summary>
    public interface IBaseRepository<T, TId>
    {
        T GetById(TId id, bool shouldLock);
        List<T> GetAll();
        List<T> GetRange(int first, int count);
        T Save(T entity);
    }
}
