using System.Collections.Generic;

namespace Prisatra.Data;

/// <summary>
/// Interface for definition repositories
/// </summary>
public interface IDefinitionRepository<T>
{
    /// <summary>
    /// Returns null when no definition has the given id.
    /// </summary>
    T? GetById(uint id);
    IReadOnlyList<T> GetAll();
}
