/*
 * Stores the given collection as the shared provider's source of services and returns that same
 * collection, so calls can be chained.
 */
namespace Microsoft.Extensions.DependencyInjection
{
	public static class PrimitivesStartupServicesExtensions
	{
		public static IServiceCollection AddDraroLixPrimitivesServices(this IServiceCollection services) => PrimitivesServiceProvider.Services = services;
	}
}
