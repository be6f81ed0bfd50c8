/*
 * Generic create, read and update over GasDbContext. Each call works on the set for TEntity, maps
 * entities to DTOs or input to entities with AutoMapper, and saves at once. Concrete services only
 * supply type arguments, and ITransientDependency marks them for ABP's conventional transient
 * registration.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;

namespace Zalvotia.Ics.Gas;

public interface IGasCrudAppService<TDto, TCreateUpdateDto>
{
    Task<TDto> GetAsync(Guid id);

    Task<List<TDto>> GetListAsync();

    Task CreateAsync(TCreateUpdateDto input);

    Task UpdateAsync(Guid id, TCreateUpdateDto input);
}

public abstract class GasCrudAppService<TEntity, TDto, TCreateUpdateDto>(GasDbContext dbContext, IMapper mapper)
    : IGasCrudAppService<TDto, TCreateUpdateDto>, ITransientDependency where TEntity : class
{
    /// <summary>
    /// FindAsync gives null for an unknown id, and that null goes to the mapper as is.
    /// </summary>
    public async Task<TDto> GetAsync(Guid id) => mapper.Map<TDto>(await dbContext.FindAsync<TEntity>(id));

    /// <summary>
    /// Loads the whole table in one query, with no paging, filter or order.
    /// </summary>
    public async Task<List<TDto>> GetListAsync() => mapper.Map<List<TDto>>(await dbContext.Set<TEntity>().ToListAsync());

    public async Task CreateAsync(TCreateUpdateDto input)
    {
        // Add marks the new entity as Added, and its Guid key is generated then if it is empty.
        dbContext.Add(mapper.Map<TEntity>(input));
        await dbContext.SaveChangesAsync();
    }

    public async Task UpdateAsync(Guid id, TCreateUpdateDto input)
    {
        // Maps onto the tracked instance in place, so change tracking lets SaveChangesAsync write
        // only the fields that changed.
        mapper.Map(input, await dbContext.FindAsync<TEntity>(id));
        await dbContext.SaveChangesAsync();
    }
}
