// Stand-in for the maker's binding attribute (velneNex.Umbrella.Binding): marks a class for which binding metadata is generated.
using System;

namespace velneNex.Umbrella.Binding
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class BindableAttribute : Attribute
	{
	}
}
