// Stand-in for the parts of ABP (Volo.Abp) that the module calls: no registry here serves it; data stays in memory.
using System.Collections.Concurrent;
using System.Linq.Dynamic.Core;
using System.Reflection;
using System.Text.Json;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Modularity;

namespace Volo.Abp
{
    /// <summary>
    /// IsEnabled defaults to false here, whereas ABP's attribute defaults it to true; nothing in
    /// this stub reads either property.
    /// </summary>
    public class RemoteServiceAttribute : Attribute { public bool IsEnabled { get; set; } public string Name { get; set; } }
}

namespace Volo.Abp.Application.Dtos
{
    public record ListResultDto<T>(IReadOnlyList<T> Items);
    public record PagedResultDto<T>(long TotalCount, IReadOnlyList<T> Items) : ListResultDto<T>(Items);
    public class PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// This stub accepts any MaxResultCount, unlike ABP, which rejects values above its
        /// configured maximum.
        /// </summary>
        public int SkipCount { get; set; } public int MaxResultCount { get; set; } = 10; public string Sorting { get; set; }
    }
}

namespace Volo.Abp.Application.Services
{
    public interface IApplicationService { }
    public interface ICrudAppService<TEntityDto, TKey, TGetListInput, TCreateInput, TUpdateInput> : IApplicationService
    {
        Task<TEntityDto> CreateAsync(TCreateInput input);
        Task<TEntityDto> UpdateAsync(TKey id, TUpdateInput input);
        Task DeleteAsync(TKey id);
        Task<TEntityDto> GetAsync(TKey id);
        Task<PagedResultDto<TEntityDto>> GetListAsync(TGetListInput input);
    }

    public abstract class CrudAppService<TEntityDto, TCreateInput, TUpdateInput> : ICrudAppService<TEntityDto, Guid, PagedAndSortedResultRequestDto, TCreateInput, TUpdateInput>
    {
        protected ConcurrentDictionary<Guid, TEntityDto> Items { get; } = new();
        public Task<TEntityDto> CreateAsync(TCreateInput input) => Save(Guid.NewGuid(), input);
        /// <summary>
        /// A missing id throws KeyNotFoundException here, and GetAsync does the same through the
        /// indexer, whereas ABP throws its EntityNotFoundException.
        /// </summary>
        public Task<TEntityDto> UpdateAsync(Guid id, TUpdateInput input) =>
            Items.ContainsKey(id) ? Save(id, input) : throw new KeyNotFoundException();
        public Task DeleteAsync(Guid id) => Task.FromResult(Items.TryRemove(id, out _));
        public Task<TEntityDto> GetAsync(Guid id) => Task.FromResult(Items[id]);
        public Task<PagedResultDto<TEntityDto>> GetListAsync(PagedAndSortedResultRequestDto input) =>
            Task.FromResult(new PagedResultDto<TEntityDto>(Items.Count, Items.Values.AsQueryable()
                .OrderBy(input.Sorting ?? "Id").Skip(input.SkipCount).Take(input.MaxResultCount).ToList()));

        private Task<TEntityDto> Save(Guid id, object input)
        {
            var node = JsonSerializer.SerializeToNode(input);
            node["Id"] = id;
            return Task.FromResult(Items[id] = node.Deserialize<TEntityDto>());
        }
    }
}

namespace Volo.Abp.Modularity
{
    public record ServiceConfigurationContext(IServiceCollection Services);
    public class DependsOnAttribute(params Type[] dependedTypes) : Attribute { public Type[] DependedTypes { get; } = dependedTypes; }
    public abstract class AbpModule
    {
        internal IServiceCollection Services;
        public virtual void PreConfigureServices(ServiceConfigurationContext context) { }
        public virtual void ConfigureServices(ServiceConfigurationContext context) { }
        protected void PreConfigure<TOptions>(Action<TOptions> action) => Services.AddSingleton(action);
        protected void Configure<TOptions>(Action<TOptions> action) where TOptions : class => Services.Configure(action);
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AbpServiceCollectionExtensions
    {
        public static void AddApplication<TStartupModule>(this IServiceCollection services)
        {
            var context = new ServiceConfigurationContext(services);
            var modules = ModuleTypes(typeof(TStartupModule)).Distinct().Select(t => (AbpModule)Activator.CreateInstance(t)).ToList();
            modules.ForEach(m => { m.Services = services; m.PreConfigureServices(context); });
            modules.ForEach(m => m.ConfigureServices(context));
            foreach (var type in modules.Select(m => m.GetType().Assembly).Distinct().SelectMany(a => a.GetTypes()).Where(t => !t.IsAbstract && typeof(IApplicationService).IsAssignableFrom(t)))
                foreach (var contract in type.GetInterfaces().Where(i => type.Name.EndsWith(i.Name[1..])))
                    services.AddSingleton(contract, type);
        }

        private static IEnumerable<Type> ModuleTypes(Type module) =>
            (module.GetCustomAttribute<DependsOnAttribute>()?.DependedTypes ?? []).SelectMany(ModuleTypes).Append(module);

        public static void AddApplicationPartIfNotExists(this IMvcBuilder builder, Assembly assembly)
        {
            if (builder.PartManager.ApplicationParts.All(p => p.Name != assembly.GetName().Name))
                builder.AddApplicationPart(assembly);
        }
    }
}

namespace Volo.Abp.AspNetCore.Mvc
{
    public abstract class AbpController : Controller { protected Type LocalizationResource { get; set; } }
    public class AbpAspNetCoreMvcModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            var builder = context.Services.AddControllers();
            foreach (var action in context.Services.Select(s => s.ImplementationInstance).OfType<Action<IMvcBuilder>>())
                action(builder);
        }
    }
}

namespace Volo.Abp.Localization
{
    public class AbpLocalizationOptions
    {
        public AbpLocalizationOptions Resources => this;
        public AbpLocalizationOptions Get<TResource>() => this;
        /// <summary>
        /// This is empty, so no resource inherits texts, unlike ABP, where base resources supply
        /// keys that are missing from a resource.
        /// </summary>
        public void AddBaseTypes(params Type[] types) { }
    }
}

namespace Localization.Resources.AbpUi
{
    public class AbpUiResource { }
}
