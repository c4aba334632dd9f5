using System;

namespace Microsoft.Extensions.DependencyInjection
{
	/// <summary>
	/// Fornece uma instância para a aplicação do serviço do tipo System.IServiceProvider.
	/// </summary>
	internal class PrimitivesServiceProvider : IServiceProvider
	{
		/// <summary>
		/// Retorna a instância do provedor de serviços para a aplicação.
		/// </summary>
		public static PrimitivesServiceProvider Instance { get; }

		/// <summary>
		/// Contém os serviços não processados do container.
		/// </summary>
		internal static IServiceCollection Services;

		/// <summary>
		/// The singleton holds no state of its own; every lookup reads the static Services
		/// collection, so registrations must be set before the first GetService call.
		/// </summary>
		static PrimitivesServiceProvider() => Instance = new PrimitivesServiceProvider();

		/// <summary>
		/// Retorna o tipo do serviço especificado no container.
		/// </summary>
		/// <typeparam name="T">O tipo do serviço a ser retornado.</typeparam>
		/// <returns>O tipo do serviço especificado.</returns>
		public T GetService<T>() => (T)GetService(typeof(T));

		/// <summary>
		/// Retorna o tipo do serviço especificado no container.
		/// </summary>
		/// <param name="serviceType">O tipo do serviço a ser retornado.</param>
		/// <returns>O tipo do serviço especificado.</returns>
		public object GetService(Type serviceType)
		{
			try
			{
				// A new provider is built from the collection on every call, so scoped and
				// singleton registrations are not shared between calls.
				return Services.BuildServiceProvider().GetService(serviceType);
			}
			catch
			{
				// Any failure, including Services still being null before registration, yields
				// null instead of an exception; callers must check for null.
				return null;
			}
		}
	}
}
