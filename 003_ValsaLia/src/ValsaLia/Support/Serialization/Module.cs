/*
 * Registers a JsonStaticSerializer in the IoC container, optionally wrapping an inner serializer.
 */
using System;
using Umbrella.Web.Serialization.Json;
using Container = velneNex.Umbrella.Patterns.IoC.Container;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Patterns.Serialization;

namespace ValsaLia.Support.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
	public class Module
	{
		/// <summary>
		/// Initializes the serialization.
		/// </summary>
		/// <param name="container">The container.</param>
		/// <param name="innerSerializerFactory">The factory for the inner serializer.</param>
		public static void Initialize(Container container, Func<ISerializer> innerSerializerFactory = null)
		{
			container.Validation()
				.NotNull(nameof(container));

			// innerSerializerFactory runs inside the registered lambda, so it is called when the
			// container invokes that lambda and not during Initialize; with no factory, the inner
			// serializer is null.
			InitSerializer(factory => container.Register(c => factory(innerSerializerFactory?.Invoke())));
		}

		private static void InitSerializer(Action<Func<ISerializer, ISerializer>> serializerRegister)
		{
			serializerRegister(innerSerializer =>  new JsonStaticSerializer(innerSerializer, null));
		}
	}
}
