/*
 * Turns a requested .NET type into a JSON serializer by matching the type's ToString() text
 * against a fixed list of names, then writes or reads values through that serializer. The generic
 * entry points reach the lookup through the nested Holder<T> cache, which resolves once per type
 * argument. The entry points that take an object and a Type call FindSerializer on every call
 * instead. Both paths share one static dictionary of resolved serializers. Lists, string-keyed
 * dictionaries and arrays are handled by three nested wrappers that apply an element serializer to
 * each item. When nothing matches, work passes to the optional fallbacks or an
 * ArgumentOutOfRangeException is thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ValsaLia.Support.Serialization
{
	/// <summary>
	/// A serializer which supports types that are annotated with the StaticJsonSerializerAttribute.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
	internal class JsonStaticSerializer : velneNex.Umbrella.Patterns.Serialization.ISerializer, velneNex.Umbrella.Patterns.Serialization.IObjectSerializer, global::Umbrella.Web.Serialization.Json.IStaticSerializerProvider
	{
		/// <summary>
		/// Composite format for the ArgumentOutOfRangeException thrown when neither the switch nor
		/// the relevant fallback can handle a type. The {0} slot is filled with the requested
		/// type's ToString() text. For example, a request for System.Guid, which has no case, with
		/// no fallback produces the message "The requested serializer (System.Guid) is not
		/// registered." The same text is used by the generic and the object entry points.
		/// </summary>
		private const string _notRegisteredError = "The requested serializer ({0}) is not registered.";

		/// <summary>
		/// Refers to the first JsonStaticSerializer constructed in the process. The constructor
		/// assigns it only while it is still null, so later instances leave it pointing at the
		/// first one. Because the setter is private, code outside this class can read the reference
		/// but cannot replace it. Any code relying on Instance therefore gets the fallbacks of that
		/// first instance, not those of instances created later.
		/// </summary>
		internal static JsonStaticSerializer Instance { get; private set; }

		/// <summary>
		/// Used by the generic ISerializer methods when Holder&lt;T&gt; holds no static serializer
		/// for T. It may be null, and then those methods throw ArgumentOutOfRangeException instead
		/// of delegating. The lookup dictionary is static and shared by all instances, but this
		/// field belongs to each instance. Two instances therefore resolve the same static
		/// serializers while possibly disagreeing on what happens for unlisted types.
		/// </summary>
		private readonly velneNex.Umbrella.Patterns.Serialization.ISerializer _fallbackSerializer;
		/// <summary>
		/// Counterpart of _fallbackSerializer for the IObjectSerializer methods, which take a
		/// runtime Type rather than a type argument. When it is null, IsSerializable answers false
		/// for unmatched types through the ?? false at its end. ToString, ToStream, WriteToString,
		/// WriteToStream, FromString and FromStream all throw instead.
		/// </summary>
		private readonly velneNex.Umbrella.Patterns.Serialization.IObjectSerializer _fallbackObjectSerializer;

		/// <summary>
		/// Creates a new JsonSerializer which supports object that have been generated at compile time.
		/// </summary>
		/// <param name="fallbackSerializer">If specified, a serializer used when a type was not generated at compile time.</param>
		/// <param name="fallbackObjectSerializer">If specified, an object serializer used when a type was not generated at compile time.</param>
		public JsonStaticSerializer(
			velneNex.Umbrella.Patterns.Serialization.ISerializer fallbackSerializer = default(velneNex.Umbrella.Patterns.Serialization.ISerializer),
			velneNex.Umbrella.Patterns.Serialization.IObjectSerializer fallbackObjectSerializer = default(velneNex.Umbrella.Patterns.Serialization.IObjectSerializer))
		{
			// Both parameters default to null, so new JsonStaticSerializer() gives an instance
			// that handles only the types named in FindSerializerCore and throws for every other
			// type. Passing only a fallbackSerializer covers the generic
			// Serialize<T>/Deserialize<T> path but leaves the Type-based object methods without a
			// fallback, because the two fallbacks are stored and used separately.
			_fallbackSerializer = fallbackSerializer;
			_fallbackObjectSerializer = fallbackObjectSerializer;

			// Singleton guard. The first construction claims Instance. A later construction still
			// finishes and produces a working object with its own fallbacks, but it does not
			// replace Instance and only leaves a warning in the log. Creating extra instances
			// therefore never fails, which makes the warning the only visible trace.
			if (Instance == null)
			{
				Instance = this;
			}
			else
			{
				// The constructor is not aborted here, so the second instance is fully usable. It
				// also shares _serializers and every Holder<T> cache with the first, because those
				// are static. Only the fallback fields differ between the two.
				this.Log().Warn("Only one instance of JsonStaticSerializer can be created per app. Be sure to register it in the proper Container (Core).");
			}
		}

		/// <summary>
		/// Cache of resolved serializers keyed by Type, shared by every instance and by both lookup
		/// paths, since Holder&lt;T&gt; also goes through FindSerializer. GetOrAdd supplies the
		/// value from FindSerializerCore for a type the dictionary does not hold yet. This means a
		/// type resolved through the generic path and later requested by Type meets the same
		/// dictionary entry point instead of a second, separate table.
		/// </summary>
		private static readonly velneNex.Umbrella.Collections.SynchronizedDictionary<global::System.Type, global::Umbrella.Web.Serialization.Json.IStaticSerializer> _serializers
			= new velneNex.Umbrella.Collections.SynchronizedDictionary<global::System.Type, global::Umbrella.Web.Serialization.Json.IStaticSerializer>();

		/// <summary>
		/// Per-type cache for the generic entry points. The runtime keeps separate static state for
		/// each closed Holder&lt;T&gt; and runs its static constructor once, before Serializer is
		/// first read. Holder&lt;List&lt;string&gt;&gt; and Holder&lt;string[]&gt; therefore each
		/// resolve once through FindSerializer. Every later Serialize&lt;T&gt;,
		/// Deserialize&lt;T&gt; or Get&lt;T&gt; for that T is a plain static property read with no
		/// string matching and no dictionary lookup.
		/// </summary>
		private static class Holder<T>
		{
			static Holder()
			{
				// The cast converts the non-generic result into the typed interface the generic
				// methods call. It works because each matched serializer implements
				// IStaticSerializer<X> for the exact X that produced the match. For that reason
				// the list wrapper implements the interface for List<T>, IEnumerable<T>,
				// ICollection<T>, IReadOnlyCollection<T>, IList<T> and IReadOnlyList<T>, so that
				// Holder<IList<int>> casts successfully just like Holder<List<int>>. A null result
				// casts to null and is kept.
				Serializer = (global::Umbrella.Web.Serialization.Json.IStaticSerializer<T>)JsonStaticSerializer.FindSerializer(typeof(T));
			}

			/// <summary>
			/// Stays null for the life of the process when FindSerializerCore had no case for T.
			/// Deserialize&lt;T&gt; and Serialize&lt;T&gt; test for that and then move to the
			/// fallback. Get&lt;T&gt; returns the null as it is.
			/// </summary>
			public static global::Umbrella.Web.Serialization.Json.IStaticSerializer<T> Serializer { get; }
		}

		/// <summary>
		/// Single entry to the lookup, used both by Holder&lt;T&gt;'s static constructor and
		/// directly by the Type-based IObjectSerializer methods. A null return means the type text
		/// matched no case in the switch. Callers treat that as "not registered" rather than as an
		/// error.
		/// </summary>
		private static global::Umbrella.Web.Serialization.Json.IStaticSerializer FindSerializer(global::System.Type type)
		{
			return _serializers.GetOrAdd(
				type,
				FindSerializerCore);
		}

		/// <summary>
		/// Resolves a serializer purely from the type's ToString() text, without inspecting the
		/// type's members. That text contains the namespace-qualified name, generic arguments in
		/// square brackets and a trailing [] for arrays, but no assembly name. Matching is exact
		/// string equality. A subclass of a listed type, a HashSet&lt;T&gt;, a Queue&lt;T&gt; or a
		/// dictionary keyed by anything other than string matches no case and reaches the default
		/// branch.
		/// </summary>
		private static global::Umbrella.Web.Serialization.Json.IStaticSerializer FindSerializerCore(global::System.Type type)
		{
			// Worked examples of the text compared below: typeof(List<int>) gives
			// "System.Collections.Generic.List`1[System.Int32]", typeof(int?[]) gives
			// "System.Nullable`1[System.Int32][]", and typeof(Dictionary<string, long>) gives
			// "System.Collections.Generic.Dictionary`2[System.String,System.Int64]". The backtick
			// number is the generic arity, and there is no space after the comma between
			// arguments, so a hand-written case must follow that exact form to ever match.
			string typeName = type.ToString();

			// Cases come in blocks per element type. The element type alone returns that type's
			// shared .Instance. Six list-like names return a Generic_List_Serializer, three
			// string-keyed dictionary names return a Generic_Dictionary_Serializer, and the array
			// name returns a Generic_Array_Serializer. All four are built around the same element
			// serializer. A type missing one of these names can be serialized in some shapes but
			// not others.
			switch (typeName)
			{
				// A plain element type returns its serializer's existing Instance rather than a
				// new object. The collection cases in the same block pass that same Instance to
				// their wrappers, so an element is written identically whether it stands alone or
				// sits inside a list, dictionary or array.
				case "velneNex.Umbrella.Views.Activities.ViewPooling.ApplicationActivitiesData":
					return velneNexUmbrellaViewsActivitiesViewPooling_ApplicationActivitiesData_StaticJsonSerializer.Instance;
				// All six list-like names lead to one wrapper class, because that class implements
				// the static serializer interface for each of them. Reading any of them produces a
				// List<T>, and a List<T> can be returned as IEnumerable<T>, ICollection<T>,
				// IList<T> or the read-only interfaces. A request for
				// IReadOnlyList<ApplicationActivitiesData> therefore receives the same kind of
				// wrapper as List<ApplicationActivitiesData>.
				case "System.Collections.Generic.List`1[velneNex.Umbrella.Views.Activities.ViewPooling.ApplicationActivitiesData]":
				case "System.Collections.Generic.IEnumerable`1[velneNex.Umbrella.Views.Activities.ViewPooling.ApplicationActivitiesData]":
				case "System.Collections.Generic.ICollection`1[velneNex.Umbrella.Views.Activities.ViewPooling.ApplicationActivitiesData]":
				case "System.Collections.Generic.IReadOnlyCollection`1[velneNex.Umbrella.Views.Activities.ViewPooling.ApplicationActivitiesData]":
				case "System.Collections.Generic.IList`1[velneNex.Umbrella.Views.Activities.ViewPooling.ApplicationActivitiesData]":
				case "System.Collections.Generic.IReadOnlyList`1[velneNex.Umbrella.Views.Activities.ViewPooling.ApplicationActivitiesData]":
					// A new wrapper is created each time this case runs. The wrapper only holds
					// the element serializer it was given, so two wrappers created for the same
					// element type read and write identically.
					return new Generic_List_Serializer<global::velneNex.Umbrella.Views.Activities.ViewPooling.ApplicationActivitiesData>(velneNexUmbrellaViewsActivitiesViewPooling_ApplicationActivitiesData_StaticJsonSerializer.Instance);
				// Only string keys are listed. Dictionary<int, ApplicationActivitiesData> has
				// "System.Int32," inside its brackets instead of "System.String,", so it matches
				// nothing here and reaches the default case. The wrapper maps keys to JSON
				// property names, which is why the key type is fixed to string.
				case "System.Collections.Generic.Dictionary`2[System.String,velneNex.Umbrella.Views.Activities.ViewPooling.ApplicationActivitiesData]":
				case "System.Collections.Generic.IDictionary`2[System.String,velneNex.Umbrella.Views.Activities.ViewPooling.ApplicationActivitiesData]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,velneNex.Umbrella.Views.Activities.ViewPooling.ApplicationActivitiesData]":
					return new Generic_Dictionary_Serializer<global::velneNex.Umbrella.Views.Activities.ViewPooling.ApplicationActivitiesData>(velneNexUmbrellaViewsActivitiesViewPooling_ApplicationActivitiesData_StaticJsonSerializer.Instance);
				// An array's text is the element name followed by []. The wrapper reads elements
				// into a List<T> and then copies them into an array of exactly that length.
				case "velneNex.Umbrella.Views.Activities.ViewPooling.ApplicationActivitiesData[]":
					return new Generic_Array_Serializer<global::velneNex.Umbrella.Views.Activities.ViewPooling.ApplicationActivitiesData>(velneNexUmbrellaViewsActivitiesViewPooling_ApplicationActivitiesData_StaticJsonSerializer.Instance);
				// The same block repeats for this element type. Adding a new element type means
				// writing its single case and all ten collection names in this pattern. If any
				// name is left out, requests for that shape fall to the default case and go to the
				// fallback, even though the element itself is registered.
				case "velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem":
					return velneNexUmbrellaServicesContractBackgroundTransfer_TransferQueueItem_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem]":
				case "System.Collections.Generic.IEnumerable`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem]":
				case "System.Collections.Generic.ICollection`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem]":
				case "System.Collections.Generic.IReadOnlyCollection`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem]":
				case "System.Collections.Generic.IList`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem]":
				case "System.Collections.Generic.IReadOnlyList`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem]":
					// The list wrapper for TransferQueueItem wraps the same TransferQueueItem
					// Instance returned two lines above. Writing a List<TransferQueueItem> of two
					// items therefore produces "[", the first item's JSON, ",", the second item's
					// JSON, then "]".
					return new Generic_List_Serializer<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem>(velneNexUmbrellaServicesContractBackgroundTransfer_TransferQueueItem_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem]":
				case "System.Collections.Generic.IDictionary`2[System.String,velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem]":
					return new Generic_Dictionary_Serializer<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem>(velneNexUmbrellaServicesContractBackgroundTransfer_TransferQueueItem_StaticJsonSerializer.Instance);
				// Worked trace: typeof(TransferQueueItem[]).ToString() is
				// "velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem[]",
				// which matches this case exactly. A jagged TransferQueueItem[][] would add a
				// second [] and match nothing.
				case "velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem[]":
					return new Generic_Array_Serializer<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem>(velneNexUmbrellaServicesContractBackgroundTransfer_TransferQueueItem_StaticJsonSerializer.Instance);
				// Types from other namespaces and assemblies are matched the same way, because
				// only the namespace-qualified name appears in the compared text and the assembly
				// does not. The serializer classes referenced here are named after the full type
				// name with its dots removed.
				case "velneNex.Umbrella.Components.Social.Entities.FacebookUser":
					return velneNexUmbrellaComponentsSocialEntities_FacebookUser_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[velneNex.Umbrella.Components.Social.Entities.FacebookUser]":
				case "System.Collections.Generic.IEnumerable`1[velneNex.Umbrella.Components.Social.Entities.FacebookUser]":
				case "System.Collections.Generic.ICollection`1[velneNex.Umbrella.Components.Social.Entities.FacebookUser]":
				case "System.Collections.Generic.IReadOnlyCollection`1[velneNex.Umbrella.Components.Social.Entities.FacebookUser]":
				case "System.Collections.Generic.IList`1[velneNex.Umbrella.Components.Social.Entities.FacebookUser]":
				case "System.Collections.Generic.IReadOnlyList`1[velneNex.Umbrella.Components.Social.Entities.FacebookUser]":
					return new Generic_List_Serializer<global::velneNex.Umbrella.Components.Social.Entities.FacebookUser>(velneNexUmbrellaComponentsSocialEntities_FacebookUser_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,velneNex.Umbrella.Components.Social.Entities.FacebookUser]":
				case "System.Collections.Generic.IDictionary`2[System.String,velneNex.Umbrella.Components.Social.Entities.FacebookUser]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,velneNex.Umbrella.Components.Social.Entities.FacebookUser]":
					return new Generic_Dictionary_Serializer<global::velneNex.Umbrella.Components.Social.Entities.FacebookUser>(velneNexUmbrellaComponentsSocialEntities_FacebookUser_StaticJsonSerializer.Instance);
				case "velneNex.Umbrella.Components.Social.Entities.FacebookUser[]":
					return new Generic_Array_Serializer<global::velneNex.Umbrella.Components.Social.Entities.FacebookUser>(velneNexUmbrellaComponentsSocialEntities_FacebookUser_StaticJsonSerializer.Instance);
				// Another social entity block. Its element serializer is also reused by the nested
				// email and image cases further down only if those classes refer to it. Here it is
				// simply returned as the shared Instance and used as the element serializer for
				// its list, dictionary and array shapes.
				case "velneNex.Umbrella.Components.Social.Entities.GoogleUser":
					return velneNexUmbrellaComponentsSocialEntities_GoogleUser_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[velneNex.Umbrella.Components.Social.Entities.GoogleUser]":
				case "System.Collections.Generic.IEnumerable`1[velneNex.Umbrella.Components.Social.Entities.GoogleUser]":
				case "System.Collections.Generic.ICollection`1[velneNex.Umbrella.Components.Social.Entities.GoogleUser]":
				case "System.Collections.Generic.IReadOnlyCollection`1[velneNex.Umbrella.Components.Social.Entities.GoogleUser]":
				case "System.Collections.Generic.IList`1[velneNex.Umbrella.Components.Social.Entities.GoogleUser]":
				case "System.Collections.Generic.IReadOnlyList`1[velneNex.Umbrella.Components.Social.Entities.GoogleUser]":
					return new Generic_List_Serializer<global::velneNex.Umbrella.Components.Social.Entities.GoogleUser>(velneNexUmbrellaComponentsSocialEntities_GoogleUser_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,velneNex.Umbrella.Components.Social.Entities.GoogleUser]":
				case "System.Collections.Generic.IDictionary`2[System.String,velneNex.Umbrella.Components.Social.Entities.GoogleUser]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,velneNex.Umbrella.Components.Social.Entities.GoogleUser]":
					return new Generic_Dictionary_Serializer<global::velneNex.Umbrella.Components.Social.Entities.GoogleUser>(velneNexUmbrellaComponentsSocialEntities_GoogleUser_StaticJsonSerializer.Instance);
				case "velneNex.Umbrella.Components.Social.Entities.GoogleUser[]":
					return new Generic_Array_Serializer<global::velneNex.Umbrella.Components.Social.Entities.GoogleUser>(velneNexUmbrellaComponentsSocialEntities_GoogleUser_StaticJsonSerializer.Instance);
				case "velneNex.Umbrella.Components.Social.Entities.TwitterUser":
					return velneNexUmbrellaComponentsSocialEntities_TwitterUser_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[velneNex.Umbrella.Components.Social.Entities.TwitterUser]":
				case "System.Collections.Generic.IEnumerable`1[velneNex.Umbrella.Components.Social.Entities.TwitterUser]":
				case "System.Collections.Generic.ICollection`1[velneNex.Umbrella.Components.Social.Entities.TwitterUser]":
				case "System.Collections.Generic.IReadOnlyCollection`1[velneNex.Umbrella.Components.Social.Entities.TwitterUser]":
				case "System.Collections.Generic.IList`1[velneNex.Umbrella.Components.Social.Entities.TwitterUser]":
				case "System.Collections.Generic.IReadOnlyList`1[velneNex.Umbrella.Components.Social.Entities.TwitterUser]":
					return new Generic_List_Serializer<global::velneNex.Umbrella.Components.Social.Entities.TwitterUser>(velneNexUmbrellaComponentsSocialEntities_TwitterUser_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,velneNex.Umbrella.Components.Social.Entities.TwitterUser]":
				case "System.Collections.Generic.IDictionary`2[System.String,velneNex.Umbrella.Components.Social.Entities.TwitterUser]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,velneNex.Umbrella.Components.Social.Entities.TwitterUser]":
					return new Generic_Dictionary_Serializer<global::velneNex.Umbrella.Components.Social.Entities.TwitterUser>(velneNexUmbrellaComponentsSocialEntities_TwitterUser_StaticJsonSerializer.Instance);
				case "velneNex.Umbrella.Components.Social.Entities.TwitterUser[]":
					return new Generic_Array_Serializer<global::velneNex.Umbrella.Components.Social.Entities.TwitterUser>(velneNexUmbrellaComponentsSocialEntities_TwitterUser_StaticJsonSerializer.Instance);
				// A closed generic contract is matched as one complete name: ResponseData`1 with
				// CampaignsData in brackets. Each ResponseData<X> needs its own case and its own
				// serializer class. For example, ResponseData<string> is not resolved from this
				// entry or any other, because its text differs, and it would reach the default
				// case.
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.CampaignsData]":
					return ResponseDataOfValsaLiaClientContracts_CampaignsData_StaticJsonSerializer.Instance;
				// Brackets nest. A list of ResponseData<CampaignsData> becomes
				// List`1[ResponseData`1[CampaignsData]], written with full namespaces and two
				// closing brackets at the end. Both the outer and the inner generic arguments must
				// match for this case to be hit.
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.CampaignsData]]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.CampaignsData]]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.CampaignsData]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.CampaignsData]]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.CampaignsData]]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.CampaignsData]]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.CampaignsData>>(ResponseDataOfValsaLiaClientContracts_CampaignsData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.CampaignsData]]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.CampaignsData]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.CampaignsData]]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.CampaignsData>>(ResponseDataOfValsaLiaClientContracts_CampaignsData_StaticJsonSerializer.Instance);
				// For an array of a closed generic, the [] follows the closing bracket of the
				// generic arguments, giving
				// ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.CampaignsData][].
				// Placing the [] inside the brackets would describe a different type.
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.CampaignsData][]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.CampaignsData>>(ResponseDataOfValsaLiaClientContracts_CampaignsData_StaticJsonSerializer.Instance);
				// ResponseData<CampaignData> and ResponseData<CampaignsData> are distinct closed
				// types with distinct texts. They each need a separate block and separate
				// serializer classes, even though both wrap contracts from the same namespace.
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.CampaignData]":
					return ResponseDataOfValsaLiaClientContracts_CampaignData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.CampaignData]]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.CampaignData]]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.CampaignData]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.CampaignData]]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.CampaignData]]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.CampaignData]]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.CampaignData>>(ResponseDataOfValsaLiaClientContracts_CampaignData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.CampaignData]]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.CampaignData]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.CampaignData]]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.CampaignData>>(ResponseDataOfValsaLiaClientContracts_CampaignData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.CampaignData][]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.CampaignData>>(ResponseDataOfValsaLiaClientContracts_CampaignData_StaticJsonSerializer.Instance);
				// Each ResponseData<X> block follows the same eleven-name pattern as the plain
				// types. The element serializer passed to the wrappers is the
				// ResponseData-specific one, not the serializer for X alone.
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.EventKeyData]":
					return ResponseDataOfValsaLiaClientContracts_EventKeyData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.EventKeyData]]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.EventKeyData]]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.EventKeyData]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.EventKeyData]]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.EventKeyData]]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.EventKeyData]]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.EventKeyData>>(ResponseDataOfValsaLiaClientContracts_EventKeyData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.EventKeyData]]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.EventKeyData]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.EventKeyData]]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.EventKeyData>>(ResponseDataOfValsaLiaClientContracts_EventKeyData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.EventKeyData][]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.EventKeyData>>(ResponseDataOfValsaLiaClientContracts_EventKeyData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.SponsorData]":
					return ResponseDataOfValsaLiaClientContracts_SponsorData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.SponsorData]]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.SponsorData]]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.SponsorData]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.SponsorData]]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.SponsorData]]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.SponsorData]]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.SponsorData>>(ResponseDataOfValsaLiaClientContracts_SponsorData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.SponsorData]]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.SponsorData]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.SponsorData]]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.SponsorData>>(ResponseDataOfValsaLiaClientContracts_SponsorData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.SponsorData][]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.SponsorData>>(ResponseDataOfValsaLiaClientContracts_SponsorData_StaticJsonSerializer.Instance);
				// Here the generic argument is itself an array, so the [] sits inside the
				// brackets: ResponseData`1[...SponsorData[]]. This is a different type from
				// ResponseData<SponsorData> handled in the block above. It has its own serializer
				// class, whose name carries ArrayOf.
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.SponsorData[]]":
					return ResponseDataOfArrayOfValsaLiaClientContracts_SponsorData_StaticJsonSerializer.Instance;
				// For a list of these, three bracket kinds stack: List`1[ then ResponseData`1[
				// then SponsorData[] and then two closing brackets. One character out of place in
				// this text and the case never matches.
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.SponsorData[]]]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.SponsorData[]]]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.SponsorData[]]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.SponsorData[]]]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.SponsorData[]]]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.SponsorData[]]]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.SponsorData[]>>(ResponseDataOfArrayOfValsaLiaClientContracts_SponsorData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.SponsorData[]]]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.SponsorData[]]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.SponsorData[]]]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.SponsorData[]>>(ResponseDataOfArrayOfValsaLiaClientContracts_SponsorData_StaticJsonSerializer.Instance);
				// For an array of ResponseData over an array, the inner [] belongs to the generic
				// argument and the outer [] to the array type. Both must appear, in that order,
				// after the element's full name.
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.SponsorData[]][]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.SponsorData[]>>(ResponseDataOfArrayOfValsaLiaClientContracts_SponsorData_StaticJsonSerializer.Instance);
				// Another ResponseData block. Requests for RemoteTimeData alone are served by the
				// separate RemoteTimeData block further down. Wrapping it in ResponseData does not
				// reuse that entry here.
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.RemoteTimeData]":
					return ResponseDataOfValsaLiaClientContracts_RemoteTimeData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.RemoteTimeData]]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.RemoteTimeData]]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.RemoteTimeData]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.RemoteTimeData]]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.RemoteTimeData]]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.RemoteTimeData]]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.RemoteTimeData>>(ResponseDataOfValsaLiaClientContracts_RemoteTimeData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.RemoteTimeData]]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.RemoteTimeData]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.RemoteTimeData]]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.RemoteTimeData>>(ResponseDataOfValsaLiaClientContracts_RemoteTimeData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.RemoteTimeData][]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.RemoteTimeData>>(ResponseDataOfValsaLiaClientContracts_RemoteTimeData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.RegisteredData]":
					return ResponseDataOfValsaLiaClientContracts_RegisteredData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.RegisteredData]]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.RegisteredData]]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.RegisteredData]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.RegisteredData]]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.RegisteredData]]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.RegisteredData]]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.RegisteredData>>(ResponseDataOfValsaLiaClientContracts_RegisteredData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.RegisteredData]]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.RegisteredData]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.RegisteredData]]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.RegisteredData>>(ResponseDataOfValsaLiaClientContracts_RegisteredData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.RegisteredData][]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.RegisteredData>>(ResponseDataOfValsaLiaClientContracts_RegisteredData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.UserData]":
					return ResponseDataOfValsaLiaClientContracts_UserData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.UserData]]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.UserData]]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.UserData]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.UserData]]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.UserData]]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.UserData]]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.UserData>>(ResponseDataOfValsaLiaClientContracts_UserData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.UserData]]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.UserData]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.UserData]]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.UserData>>(ResponseDataOfValsaLiaClientContracts_UserData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.UserData][]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.UserData>>(ResponseDataOfValsaLiaClientContracts_UserData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.AuthenticationData]":
					return ResponseDataOfValsaLiaClientContracts_AuthenticationData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.AuthenticationData]]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.AuthenticationData]]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.AuthenticationData]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.AuthenticationData]]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.AuthenticationData]]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.AuthenticationData]]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.AuthenticationData>>(ResponseDataOfValsaLiaClientContracts_AuthenticationData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.AuthenticationData]]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.AuthenticationData]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.AuthenticationData]]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.AuthenticationData>>(ResponseDataOfValsaLiaClientContracts_AuthenticationData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.AuthenticationData][]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.AuthenticationData>>(ResponseDataOfValsaLiaClientContracts_AuthenticationData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.PasswordResetRequestData]":
					return ResponseDataOfValsaLiaClientContracts_PasswordResetRequestData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.PasswordResetRequestData]]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.PasswordResetRequestData]]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.PasswordResetRequestData]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.PasswordResetRequestData]]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.PasswordResetRequestData]]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.PasswordResetRequestData]]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.PasswordResetRequestData>>(ResponseDataOfValsaLiaClientContracts_PasswordResetRequestData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.PasswordResetRequestData]]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.PasswordResetRequestData]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.PasswordResetRequestData]]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.PasswordResetRequestData>>(ResponseDataOfValsaLiaClientContracts_PasswordResetRequestData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.PasswordResetRequestData][]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.PasswordResetRequestData>>(ResponseDataOfValsaLiaClientContracts_PasswordResetRequestData_StaticJsonSerializer.Instance);
				// Leaderboard results appear in this switch only as ResponseData over an array.
				// There is no case for ResponseData<LeaderboardData>, so a request for that
				// single-item form falls to the default case. The plain LeaderboardData block
				// appears further down.
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.LeaderboardData[]]":
					return ResponseDataOfArrayOfValsaLiaClientContracts_LeaderboardData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.LeaderboardData[]]]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.LeaderboardData[]]]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.LeaderboardData[]]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.LeaderboardData[]]]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.LeaderboardData[]]]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.LeaderboardData[]]]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.LeaderboardData[]>>(ResponseDataOfArrayOfValsaLiaClientContracts_LeaderboardData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.LeaderboardData[]]]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.LeaderboardData[]]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.LeaderboardData[]]]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.LeaderboardData[]>>(ResponseDataOfArrayOfValsaLiaClientContracts_LeaderboardData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.LeaderboardData[]][]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.LeaderboardData[]>>(ResponseDataOfArrayOfValsaLiaClientContracts_LeaderboardData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.AnswersConfirmationData]":
					return ResponseDataOfValsaLiaClientContracts_AnswersConfirmationData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.AnswersConfirmationData]]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.AnswersConfirmationData]]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.AnswersConfirmationData]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.AnswersConfirmationData]]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.AnswersConfirmationData]]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.AnswersConfirmationData]]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.AnswersConfirmationData>>(ResponseDataOfValsaLiaClientContracts_AnswersConfirmationData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.AnswersConfirmationData]]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.AnswersConfirmationData]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.AnswersConfirmationData]]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.AnswersConfirmationData>>(ResponseDataOfValsaLiaClientContracts_AnswersConfirmationData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.AnswersConfirmationData][]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.AnswersConfirmationData>>(ResponseDataOfValsaLiaClientContracts_AnswersConfirmationData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.LogoutData]":
					return ResponseDataOfValsaLiaClientContracts_LogoutData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.LogoutData]]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.LogoutData]]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.LogoutData]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.LogoutData]]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.LogoutData]]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.LogoutData]]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.LogoutData>>(ResponseDataOfValsaLiaClientContracts_LogoutData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.LogoutData]]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.LogoutData]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.LogoutData]]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.LogoutData>>(ResponseDataOfValsaLiaClientContracts_LogoutData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.LogoutData][]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.LogoutData>>(ResponseDataOfValsaLiaClientContracts_LogoutData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.DeviceSupportData]":
					return ResponseDataOfValsaLiaClientContracts_DeviceSupportData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.DeviceSupportData]]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.DeviceSupportData]]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.DeviceSupportData]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.DeviceSupportData]]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.DeviceSupportData]]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.DeviceSupportData]]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.DeviceSupportData>>(ResponseDataOfValsaLiaClientContracts_DeviceSupportData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.DeviceSupportData]]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.DeviceSupportData]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.DeviceSupportData]]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.DeviceSupportData>>(ResponseDataOfValsaLiaClientContracts_DeviceSupportData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.ResponseData`1[ValsaLia.Client.Contracts.DeviceSupportData][]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.DeviceSupportData>>(ResponseDataOfValsaLiaClientContracts_DeviceSupportData_StaticJsonSerializer.Instance);
				// Entity types from the ValsaLia.Entities namespace are handled the same way as
				// the client contracts. Only the namespace text inside each case differs.
				case "ValsaLia.Entities.EventManifest":
					return ValsaLiaEntities_EventManifest_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Entities.EventManifest]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Entities.EventManifest]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Entities.EventManifest]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Entities.EventManifest]":
				case "System.Collections.Generic.IList`1[ValsaLia.Entities.EventManifest]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Entities.EventManifest]":
					return new Generic_List_Serializer<global::ValsaLia.Entities.EventManifest>(ValsaLiaEntities_EventManifest_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Entities.EventManifest]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Entities.EventManifest]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Entities.EventManifest]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Entities.EventManifest>(ValsaLiaEntities_EventManifest_StaticJsonSerializer.Instance);
				case "ValsaLia.Entities.EventManifest[]":
					return new Generic_Array_Serializer<global::ValsaLia.Entities.EventManifest>(ValsaLiaEntities_EventManifest_StaticJsonSerializer.Instance);
				case "ValsaLia.Entities.EventKey":
					return ValsaLiaEntities_EventKey_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Entities.EventKey]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Entities.EventKey]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Entities.EventKey]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Entities.EventKey]":
				case "System.Collections.Generic.IList`1[ValsaLia.Entities.EventKey]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Entities.EventKey]":
					return new Generic_List_Serializer<global::ValsaLia.Entities.EventKey>(ValsaLiaEntities_EventKey_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Entities.EventKey]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Entities.EventKey]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Entities.EventKey]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Entities.EventKey>(ValsaLiaEntities_EventKey_StaticJsonSerializer.Instance);
				case "ValsaLia.Entities.EventKey[]":
					return new Generic_Array_Serializer<global::ValsaLia.Entities.EventKey>(ValsaLiaEntities_EventKey_StaticJsonSerializer.Instance);
				case "ValsaLia.Entities.PollAnswer":
					return ValsaLiaEntities_PollAnswer_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Entities.PollAnswer]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Entities.PollAnswer]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Entities.PollAnswer]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Entities.PollAnswer]":
				case "System.Collections.Generic.IList`1[ValsaLia.Entities.PollAnswer]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Entities.PollAnswer]":
					return new Generic_List_Serializer<global::ValsaLia.Entities.PollAnswer>(ValsaLiaEntities_PollAnswer_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Entities.PollAnswer]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Entities.PollAnswer]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Entities.PollAnswer]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Entities.PollAnswer>(ValsaLiaEntities_PollAnswer_StaticJsonSerializer.Instance);
				case "ValsaLia.Entities.PollAnswer[]":
					return new Generic_Array_Serializer<global::ValsaLia.Entities.PollAnswer>(ValsaLiaEntities_PollAnswer_StaticJsonSerializer.Instance);
				case "ValsaLia.Entities.Poll":
					return ValsaLiaEntities_Poll_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Entities.Poll]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Entities.Poll]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Entities.Poll]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Entities.Poll]":
				case "System.Collections.Generic.IList`1[ValsaLia.Entities.Poll]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Entities.Poll]":
					return new Generic_List_Serializer<global::ValsaLia.Entities.Poll>(ValsaLiaEntities_Poll_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Entities.Poll]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Entities.Poll]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Entities.Poll]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Entities.Poll>(ValsaLiaEntities_Poll_StaticJsonSerializer.Instance);
				case "ValsaLia.Entities.Poll[]":
					return new Generic_Array_Serializer<global::ValsaLia.Entities.Poll>(ValsaLiaEntities_Poll_StaticJsonSerializer.Instance);
				// UpdateStatus is a value type. It appears below as
				// Nullable`1[ValsaLia.Entities.UpdateStatus], and Nullable<T> only accepts
				// structs. Its serializer class name ends in StaticSerializer rather than
				// StaticJsonSerializer, but the switch treats both kinds of class the same way.
				case "ValsaLia.Entities.UpdateStatus":
					return ValsaLiaEntities_UpdateStatus_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Entities.UpdateStatus]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Entities.UpdateStatus]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Entities.UpdateStatus]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Entities.UpdateStatus]":
				case "System.Collections.Generic.IList`1[ValsaLia.Entities.UpdateStatus]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Entities.UpdateStatus]":
					// For value-type elements, DeserializeCore starts tmpItem at default(T), which
					// is the zero value, but overwrites it with the read value before every Add.
					// The placeholder therefore never reaches the returned list.
					return new Generic_List_Serializer<global::ValsaLia.Entities.UpdateStatus>(ValsaLiaEntities_UpdateStatus_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Entities.UpdateStatus]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Entities.UpdateStatus]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Entities.UpdateStatus]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Entities.UpdateStatus>(ValsaLiaEntities_UpdateStatus_StaticSerializer.Instance);
				case "ValsaLia.Entities.UpdateStatus[]":
					return new Generic_Array_Serializer<global::ValsaLia.Entities.UpdateStatus>(ValsaLiaEntities_UpdateStatus_StaticSerializer.Instance);
				// Nullable<UpdateStatus> needs its own case because its ToString() text is
				// System.Nullable`1[ValsaLia.Entities.UpdateStatus], not the plain enum name. It
				// is served by a serializer class of its own rather than by wrapping the
				// non-nullable one.
				case "System.Nullable`1[ValsaLia.Entities.UpdateStatus]":
					return Nullable_ValsaLiaEntities_UpdateStatus_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.Nullable`1[ValsaLia.Entities.UpdateStatus]]":
				case "System.Collections.Generic.IEnumerable`1[System.Nullable`1[ValsaLia.Entities.UpdateStatus]]":
				case "System.Collections.Generic.ICollection`1[System.Nullable`1[ValsaLia.Entities.UpdateStatus]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.Nullable`1[ValsaLia.Entities.UpdateStatus]]":
				case "System.Collections.Generic.IList`1[System.Nullable`1[ValsaLia.Entities.UpdateStatus]]":
				case "System.Collections.Generic.IReadOnlyList`1[System.Nullable`1[ValsaLia.Entities.UpdateStatus]]":
					// A list of nullable values uses the nullable element serializer, so each
					// element of a List<UpdateStatus?> goes through that serializer individually
					// and may hold its own null.
					return new Generic_List_Serializer<global::System.Nullable<global::ValsaLia.Entities.UpdateStatus>>(Nullable_ValsaLiaEntities_UpdateStatus_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.Nullable`1[ValsaLia.Entities.UpdateStatus]]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.Nullable`1[ValsaLia.Entities.UpdateStatus]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.Nullable`1[ValsaLia.Entities.UpdateStatus]]":
					return new Generic_Dictionary_Serializer<global::System.Nullable<global::ValsaLia.Entities.UpdateStatus>>(Nullable_ValsaLiaEntities_UpdateStatus_StaticSerializer.Instance);
				// For an array of a nullable type, the Nullable`1[...] text is followed by [],
				// giving System.Nullable`1[ValsaLia.Entities.UpdateStatus][] for UpdateStatus?[].
				case "System.Nullable`1[ValsaLia.Entities.UpdateStatus][]":
					return new Generic_Array_Serializer<global::System.Nullable<global::ValsaLia.Entities.UpdateStatus>>(Nullable_ValsaLiaEntities_UpdateStatus_StaticSerializer.Instance);
				case "velneNex.Umbrella.Views.Activities.ViewPooling.ActivityData":
					return velneNexUmbrellaViewsActivitiesViewPooling_ActivityData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[velneNex.Umbrella.Views.Activities.ViewPooling.ActivityData]":
				case "System.Collections.Generic.IEnumerable`1[velneNex.Umbrella.Views.Activities.ViewPooling.ActivityData]":
				case "System.Collections.Generic.ICollection`1[velneNex.Umbrella.Views.Activities.ViewPooling.ActivityData]":
				case "System.Collections.Generic.IReadOnlyCollection`1[velneNex.Umbrella.Views.Activities.ViewPooling.ActivityData]":
				case "System.Collections.Generic.IList`1[velneNex.Umbrella.Views.Activities.ViewPooling.ActivityData]":
				case "System.Collections.Generic.IReadOnlyList`1[velneNex.Umbrella.Views.Activities.ViewPooling.ActivityData]":
					return new Generic_List_Serializer<global::velneNex.Umbrella.Views.Activities.ViewPooling.ActivityData>(velneNexUmbrellaViewsActivitiesViewPooling_ActivityData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,velneNex.Umbrella.Views.Activities.ViewPooling.ActivityData]":
				case "System.Collections.Generic.IDictionary`2[System.String,velneNex.Umbrella.Views.Activities.ViewPooling.ActivityData]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,velneNex.Umbrella.Views.Activities.ViewPooling.ActivityData]":
					return new Generic_Dictionary_Serializer<global::velneNex.Umbrella.Views.Activities.ViewPooling.ActivityData>(velneNexUmbrellaViewsActivitiesViewPooling_ActivityData_StaticJsonSerializer.Instance);
				case "velneNex.Umbrella.Views.Activities.ViewPooling.ActivityData[]":
					return new Generic_Array_Serializer<global::velneNex.Umbrella.Views.Activities.ViewPooling.ActivityData>(velneNexUmbrellaViewsActivitiesViewPooling_ActivityData_StaticJsonSerializer.Instance);
				// TransferPreference is a value type too, since it also has a Nullable`1 block
				// right after this one. Its plain and nullable forms have separate serializer
				// classes.
				case "velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference":
					return velneNexUmbrellaServicesContractBackgroundTransfer_TransferPreference_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference]":
				case "System.Collections.Generic.IEnumerable`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference]":
				case "System.Collections.Generic.ICollection`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference]":
				case "System.Collections.Generic.IReadOnlyCollection`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference]":
				case "System.Collections.Generic.IList`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference]":
				case "System.Collections.Generic.IReadOnlyList`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference]":
					return new Generic_List_Serializer<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference>(velneNexUmbrellaServicesContractBackgroundTransfer_TransferPreference_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference]":
				case "System.Collections.Generic.IDictionary`2[System.String,velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference]":
					return new Generic_Dictionary_Serializer<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference>(velneNexUmbrellaServicesContractBackgroundTransfer_TransferPreference_StaticSerializer.Instance);
				case "velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference[]":
					return new Generic_Array_Serializer<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference>(velneNexUmbrellaServicesContractBackgroundTransfer_TransferPreference_StaticSerializer.Instance);
				case "System.Nullable`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference]":
					return Nullable_velneNexUmbrellaServicesContractBackgroundTransfer_TransferPreference_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.Nullable`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference]]":
				case "System.Collections.Generic.IEnumerable`1[System.Nullable`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference]]":
				case "System.Collections.Generic.ICollection`1[System.Nullable`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.Nullable`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference]]":
				case "System.Collections.Generic.IList`1[System.Nullable`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference]]":
				case "System.Collections.Generic.IReadOnlyList`1[System.Nullable`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference]]":
					return new Generic_List_Serializer<global::System.Nullable<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference>>(Nullable_velneNexUmbrellaServicesContractBackgroundTransfer_TransferPreference_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.Nullable`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference]]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.Nullable`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.Nullable`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference]]":
					return new Generic_Dictionary_Serializer<global::System.Nullable<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference>>(Nullable_velneNexUmbrellaServicesContractBackgroundTransfer_TransferPreference_StaticSerializer.Instance);
				case "System.Nullable`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference][]":
					return new Generic_Array_Serializer<global::System.Nullable<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferPreference>>(Nullable_velneNexUmbrellaServicesContractBackgroundTransfer_TransferPreference_StaticSerializer.Instance);
				// BackgroundTransferPriority follows the same value-type pattern: a plain block,
				// then a Nullable`1 block, each with the ten collection names.
				case "velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority":
					return velneNexUmbrellaServicesContractBackgroundTransfer_BackgroundTransferPriority_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority]":
				case "System.Collections.Generic.IEnumerable`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority]":
				case "System.Collections.Generic.ICollection`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority]":
				case "System.Collections.Generic.IReadOnlyCollection`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority]":
				case "System.Collections.Generic.IList`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority]":
				case "System.Collections.Generic.IReadOnlyList`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority]":
					return new Generic_List_Serializer<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority>(velneNexUmbrellaServicesContractBackgroundTransfer_BackgroundTransferPriority_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority]":
				case "System.Collections.Generic.IDictionary`2[System.String,velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority]":
					return new Generic_Dictionary_Serializer<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority>(velneNexUmbrellaServicesContractBackgroundTransfer_BackgroundTransferPriority_StaticSerializer.Instance);
				case "velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority[]":
					return new Generic_Array_Serializer<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority>(velneNexUmbrellaServicesContractBackgroundTransfer_BackgroundTransferPriority_StaticSerializer.Instance);
				case "System.Nullable`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority]":
					return Nullable_velneNexUmbrellaServicesContractBackgroundTransfer_BackgroundTransferPriority_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.Nullable`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority]]":
				case "System.Collections.Generic.IEnumerable`1[System.Nullable`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority]]":
				case "System.Collections.Generic.ICollection`1[System.Nullable`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.Nullable`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority]]":
				case "System.Collections.Generic.IList`1[System.Nullable`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority]]":
				case "System.Collections.Generic.IReadOnlyList`1[System.Nullable`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority]]":
					return new Generic_List_Serializer<global::System.Nullable<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority>>(Nullable_velneNexUmbrellaServicesContractBackgroundTransfer_BackgroundTransferPriority_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.Nullable`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority]]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.Nullable`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.Nullable`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority]]":
					return new Generic_Dictionary_Serializer<global::System.Nullable<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority>>(Nullable_velneNexUmbrellaServicesContractBackgroundTransfer_BackgroundTransferPriority_StaticSerializer.Instance);
				case "System.Nullable`1[velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority][]":
					return new Generic_Array_Serializer<global::System.Nullable<global::velneNex.Umbrella.Services.Contract.BackgroundTransfer.BackgroundTransferPriority>>(Nullable_velneNexUmbrellaServicesContractBackgroundTransfer_BackgroundTransferPriority_StaticSerializer.Instance);
				// The nested email and image entity types are registered as standalone types as
				// well. A request for just one of them, or a list of them, resolves without the
				// fallback.
				case "velneNex.Umbrella.Components.Social.Entities.GoogleEmail":
					return velneNexUmbrellaComponentsSocialEntities_GoogleEmail_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[velneNex.Umbrella.Components.Social.Entities.GoogleEmail]":
				case "System.Collections.Generic.IEnumerable`1[velneNex.Umbrella.Components.Social.Entities.GoogleEmail]":
				case "System.Collections.Generic.ICollection`1[velneNex.Umbrella.Components.Social.Entities.GoogleEmail]":
				case "System.Collections.Generic.IReadOnlyCollection`1[velneNex.Umbrella.Components.Social.Entities.GoogleEmail]":
				case "System.Collections.Generic.IList`1[velneNex.Umbrella.Components.Social.Entities.GoogleEmail]":
				case "System.Collections.Generic.IReadOnlyList`1[velneNex.Umbrella.Components.Social.Entities.GoogleEmail]":
					return new Generic_List_Serializer<global::velneNex.Umbrella.Components.Social.Entities.GoogleEmail>(velneNexUmbrellaComponentsSocialEntities_GoogleEmail_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,velneNex.Umbrella.Components.Social.Entities.GoogleEmail]":
				case "System.Collections.Generic.IDictionary`2[System.String,velneNex.Umbrella.Components.Social.Entities.GoogleEmail]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,velneNex.Umbrella.Components.Social.Entities.GoogleEmail]":
					return new Generic_Dictionary_Serializer<global::velneNex.Umbrella.Components.Social.Entities.GoogleEmail>(velneNexUmbrellaComponentsSocialEntities_GoogleEmail_StaticJsonSerializer.Instance);
				case "velneNex.Umbrella.Components.Social.Entities.GoogleEmail[]":
					return new Generic_Array_Serializer<global::velneNex.Umbrella.Components.Social.Entities.GoogleEmail>(velneNexUmbrellaComponentsSocialEntities_GoogleEmail_StaticJsonSerializer.Instance);
				case "velneNex.Umbrella.Components.Social.Entities.GoogleImage":
					return velneNexUmbrellaComponentsSocialEntities_GoogleImage_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[velneNex.Umbrella.Components.Social.Entities.GoogleImage]":
				case "System.Collections.Generic.IEnumerable`1[velneNex.Umbrella.Components.Social.Entities.GoogleImage]":
				case "System.Collections.Generic.ICollection`1[velneNex.Umbrella.Components.Social.Entities.GoogleImage]":
				case "System.Collections.Generic.IReadOnlyCollection`1[velneNex.Umbrella.Components.Social.Entities.GoogleImage]":
				case "System.Collections.Generic.IList`1[velneNex.Umbrella.Components.Social.Entities.GoogleImage]":
				case "System.Collections.Generic.IReadOnlyList`1[velneNex.Umbrella.Components.Social.Entities.GoogleImage]":
					return new Generic_List_Serializer<global::velneNex.Umbrella.Components.Social.Entities.GoogleImage>(velneNexUmbrellaComponentsSocialEntities_GoogleImage_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,velneNex.Umbrella.Components.Social.Entities.GoogleImage]":
				case "System.Collections.Generic.IDictionary`2[System.String,velneNex.Umbrella.Components.Social.Entities.GoogleImage]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,velneNex.Umbrella.Components.Social.Entities.GoogleImage]":
					return new Generic_Dictionary_Serializer<global::velneNex.Umbrella.Components.Social.Entities.GoogleImage>(velneNexUmbrellaComponentsSocialEntities_GoogleImage_StaticJsonSerializer.Instance);
				case "velneNex.Umbrella.Components.Social.Entities.GoogleImage[]":
					return new Generic_Array_Serializer<global::velneNex.Umbrella.Components.Social.Entities.GoogleImage>(velneNexUmbrellaComponentsSocialEntities_GoogleImage_StaticJsonSerializer.Instance);
				// The status contract is registered on its own, separate from the ResponseData<X>
				// blocks above. Requesting ResponseStatusData directly uses this element
				// serializer.
				case "ValsaLia.Client.Contracts.ResponseStatusData":
					return ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.ResponseStatusData]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.ResponseStatusData]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.ResponseStatusData]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.ResponseStatusData]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.ResponseStatusData]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.ResponseStatusData]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.ResponseStatusData>(ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.ResponseStatusData]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseStatusData]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.ResponseStatusData]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.ResponseStatusData>(ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.ResponseStatusData[]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.ResponseStatusData>(ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer.Instance);
				// The plain contract types listed from here on are the X in the ResponseData<X>
				// blocks above. Each one is registered as a standalone type with its own
				// serializer class as well.
				case "ValsaLia.Client.Contracts.CampaignsData":
					return ValsaLiaClientContracts_CampaignsData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.CampaignsData]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.CampaignsData]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.CampaignsData]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.CampaignsData]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.CampaignsData]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.CampaignsData]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.CampaignsData>(ValsaLiaClientContracts_CampaignsData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.CampaignsData]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.CampaignsData]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.CampaignsData]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.CampaignsData>(ValsaLiaClientContracts_CampaignsData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.CampaignsData[]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.CampaignsData>(ValsaLiaClientContracts_CampaignsData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.CampaignData":
					return ValsaLiaClientContracts_CampaignData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.CampaignData]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.CampaignData]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.CampaignData]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.CampaignData]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.CampaignData]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.CampaignData]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.CampaignData>(ValsaLiaClientContracts_CampaignData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.CampaignData]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.CampaignData]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.CampaignData]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.CampaignData>(ValsaLiaClientContracts_CampaignData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.CampaignData[]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.CampaignData>(ValsaLiaClientContracts_CampaignData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.EventData":
					return ValsaLiaClientContracts_EventData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.EventData]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.EventData]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.EventData]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.EventData]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.EventData]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.EventData]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.EventData>(ValsaLiaClientContracts_EventData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.EventData]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.EventData]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.EventData]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.EventData>(ValsaLiaClientContracts_EventData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.EventData[]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.EventData>(ValsaLiaClientContracts_EventData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.EventKeyData":
					return ValsaLiaClientContracts_EventKeyData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.EventKeyData]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.EventKeyData]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.EventKeyData]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.EventKeyData]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.EventKeyData]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.EventKeyData]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.EventKeyData>(ValsaLiaClientContracts_EventKeyData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.EventKeyData]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.EventKeyData]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.EventKeyData]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.EventKeyData>(ValsaLiaClientContracts_EventKeyData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.EventKeyData[]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.EventKeyData>(ValsaLiaClientContracts_EventKeyData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.SponsorData":
					return ValsaLiaClientContracts_SponsorData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.SponsorData]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.SponsorData]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.SponsorData]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.SponsorData]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.SponsorData]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.SponsorData]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.SponsorData>(ValsaLiaClientContracts_SponsorData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.SponsorData]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.SponsorData]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.SponsorData]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.SponsorData>(ValsaLiaClientContracts_SponsorData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.SponsorData[]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.SponsorData>(ValsaLiaClientContracts_SponsorData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.RemoteTimeData":
					return ValsaLiaClientContracts_RemoteTimeData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.RemoteTimeData]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.RemoteTimeData]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.RemoteTimeData]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.RemoteTimeData]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.RemoteTimeData]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.RemoteTimeData]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.RemoteTimeData>(ValsaLiaClientContracts_RemoteTimeData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.RemoteTimeData]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.RemoteTimeData]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.RemoteTimeData]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.RemoteTimeData>(ValsaLiaClientContracts_RemoteTimeData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.RemoteTimeData[]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.RemoteTimeData>(ValsaLiaClientContracts_RemoteTimeData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.RegisteredData":
					return ValsaLiaClientContracts_RegisteredData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.RegisteredData]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.RegisteredData]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.RegisteredData]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.RegisteredData]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.RegisteredData]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.RegisteredData]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.RegisteredData>(ValsaLiaClientContracts_RegisteredData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.RegisteredData]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.RegisteredData]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.RegisteredData]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.RegisteredData>(ValsaLiaClientContracts_RegisteredData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.RegisteredData[]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.RegisteredData>(ValsaLiaClientContracts_RegisteredData_StaticJsonSerializer.Instance);
				// EmploymentType and MaritalStatusType follow the value-type pattern. Each has a
				// plain block and a Nullable`1 block, and each of those blocks covers the ten
				// collection shapes.
				case "ValsaLia.Entities.EmploymentType":
					return ValsaLiaEntities_EmploymentType_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Entities.EmploymentType]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Entities.EmploymentType]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Entities.EmploymentType]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Entities.EmploymentType]":
				case "System.Collections.Generic.IList`1[ValsaLia.Entities.EmploymentType]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Entities.EmploymentType]":
					return new Generic_List_Serializer<global::ValsaLia.Entities.EmploymentType>(ValsaLiaEntities_EmploymentType_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Entities.EmploymentType]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Entities.EmploymentType]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Entities.EmploymentType]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Entities.EmploymentType>(ValsaLiaEntities_EmploymentType_StaticSerializer.Instance);
				case "ValsaLia.Entities.EmploymentType[]":
					return new Generic_Array_Serializer<global::ValsaLia.Entities.EmploymentType>(ValsaLiaEntities_EmploymentType_StaticSerializer.Instance);
				// Nullable<EmploymentType> text as matched here:
				// System.Nullable`1[ValsaLia.Entities.EmploymentType]. The lookup key is the Type
				// object, so int? and a nullable enum are looked up independently.
				case "System.Nullable`1[ValsaLia.Entities.EmploymentType]":
					return Nullable_ValsaLiaEntities_EmploymentType_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.Nullable`1[ValsaLia.Entities.EmploymentType]]":
				case "System.Collections.Generic.IEnumerable`1[System.Nullable`1[ValsaLia.Entities.EmploymentType]]":
				case "System.Collections.Generic.ICollection`1[System.Nullable`1[ValsaLia.Entities.EmploymentType]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.Nullable`1[ValsaLia.Entities.EmploymentType]]":
				case "System.Collections.Generic.IList`1[System.Nullable`1[ValsaLia.Entities.EmploymentType]]":
				case "System.Collections.Generic.IReadOnlyList`1[System.Nullable`1[ValsaLia.Entities.EmploymentType]]":
					return new Generic_List_Serializer<global::System.Nullable<global::ValsaLia.Entities.EmploymentType>>(Nullable_ValsaLiaEntities_EmploymentType_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.Nullable`1[ValsaLia.Entities.EmploymentType]]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.Nullable`1[ValsaLia.Entities.EmploymentType]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.Nullable`1[ValsaLia.Entities.EmploymentType]]":
					return new Generic_Dictionary_Serializer<global::System.Nullable<global::ValsaLia.Entities.EmploymentType>>(Nullable_ValsaLiaEntities_EmploymentType_StaticSerializer.Instance);
				case "System.Nullable`1[ValsaLia.Entities.EmploymentType][]":
					return new Generic_Array_Serializer<global::System.Nullable<global::ValsaLia.Entities.EmploymentType>>(Nullable_ValsaLiaEntities_EmploymentType_StaticSerializer.Instance);
				case "ValsaLia.Entities.MaritalStatusType":
					return ValsaLiaEntities_MaritalStatusType_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Entities.MaritalStatusType]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Entities.MaritalStatusType]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Entities.MaritalStatusType]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Entities.MaritalStatusType]":
				case "System.Collections.Generic.IList`1[ValsaLia.Entities.MaritalStatusType]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Entities.MaritalStatusType]":
					return new Generic_List_Serializer<global::ValsaLia.Entities.MaritalStatusType>(ValsaLiaEntities_MaritalStatusType_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Entities.MaritalStatusType]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Entities.MaritalStatusType]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Entities.MaritalStatusType]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Entities.MaritalStatusType>(ValsaLiaEntities_MaritalStatusType_StaticSerializer.Instance);
				case "ValsaLia.Entities.MaritalStatusType[]":
					return new Generic_Array_Serializer<global::ValsaLia.Entities.MaritalStatusType>(ValsaLiaEntities_MaritalStatusType_StaticSerializer.Instance);
				case "System.Nullable`1[ValsaLia.Entities.MaritalStatusType]":
					return Nullable_ValsaLiaEntities_MaritalStatusType_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.Nullable`1[ValsaLia.Entities.MaritalStatusType]]":
				case "System.Collections.Generic.IEnumerable`1[System.Nullable`1[ValsaLia.Entities.MaritalStatusType]]":
				case "System.Collections.Generic.ICollection`1[System.Nullable`1[ValsaLia.Entities.MaritalStatusType]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.Nullable`1[ValsaLia.Entities.MaritalStatusType]]":
				case "System.Collections.Generic.IList`1[System.Nullable`1[ValsaLia.Entities.MaritalStatusType]]":
				case "System.Collections.Generic.IReadOnlyList`1[System.Nullable`1[ValsaLia.Entities.MaritalStatusType]]":
					return new Generic_List_Serializer<global::System.Nullable<global::ValsaLia.Entities.MaritalStatusType>>(Nullable_ValsaLiaEntities_MaritalStatusType_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.Nullable`1[ValsaLia.Entities.MaritalStatusType]]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.Nullable`1[ValsaLia.Entities.MaritalStatusType]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.Nullable`1[ValsaLia.Entities.MaritalStatusType]]":
					return new Generic_Dictionary_Serializer<global::System.Nullable<global::ValsaLia.Entities.MaritalStatusType>>(Nullable_ValsaLiaEntities_MaritalStatusType_StaticSerializer.Instance);
				case "System.Nullable`1[ValsaLia.Entities.MaritalStatusType][]":
					return new Generic_Array_Serializer<global::System.Nullable<global::ValsaLia.Entities.MaritalStatusType>>(Nullable_ValsaLiaEntities_MaritalStatusType_StaticSerializer.Instance);
				case "ValsaLia.Client.Contracts.UserData":
					return ValsaLiaClientContracts_UserData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.UserData]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.UserData]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.UserData]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.UserData]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.UserData]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.UserData]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.UserData>(ValsaLiaClientContracts_UserData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.UserData]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.UserData]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.UserData]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.UserData>(ValsaLiaClientContracts_UserData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.UserData[]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.UserData>(ValsaLiaClientContracts_UserData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.AuthenticationData":
					return ValsaLiaClientContracts_AuthenticationData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.AuthenticationData]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.AuthenticationData]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.AuthenticationData]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.AuthenticationData]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.AuthenticationData]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.AuthenticationData]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.AuthenticationData>(ValsaLiaClientContracts_AuthenticationData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.AuthenticationData]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.AuthenticationData]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.AuthenticationData]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.AuthenticationData>(ValsaLiaClientContracts_AuthenticationData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.AuthenticationData[]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.AuthenticationData>(ValsaLiaClientContracts_AuthenticationData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.DeviceData":
					return ValsaLiaClientContracts_DeviceData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.DeviceData]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.DeviceData]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.DeviceData]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.DeviceData]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.DeviceData]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.DeviceData]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.DeviceData>(ValsaLiaClientContracts_DeviceData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.DeviceData]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.DeviceData]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.DeviceData]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.DeviceData>(ValsaLiaClientContracts_DeviceData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.DeviceData[]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.DeviceData>(ValsaLiaClientContracts_DeviceData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.PasswordResetRequestData":
					return ValsaLiaClientContracts_PasswordResetRequestData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.PasswordResetRequestData]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.PasswordResetRequestData]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.PasswordResetRequestData]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.PasswordResetRequestData]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.PasswordResetRequestData]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.PasswordResetRequestData]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.PasswordResetRequestData>(ValsaLiaClientContracts_PasswordResetRequestData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.PasswordResetRequestData]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.PasswordResetRequestData]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.PasswordResetRequestData]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.PasswordResetRequestData>(ValsaLiaClientContracts_PasswordResetRequestData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.PasswordResetRequestData[]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.PasswordResetRequestData>(ValsaLiaClientContracts_PasswordResetRequestData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.LeaderboardData":
					return ValsaLiaClientContracts_LeaderboardData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.LeaderboardData]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.LeaderboardData]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.LeaderboardData]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.LeaderboardData]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.LeaderboardData]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.LeaderboardData]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.LeaderboardData>(ValsaLiaClientContracts_LeaderboardData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.LeaderboardData]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.LeaderboardData]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.LeaderboardData]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.LeaderboardData>(ValsaLiaClientContracts_LeaderboardData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.LeaderboardData[]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.LeaderboardData>(ValsaLiaClientContracts_LeaderboardData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.AnswersConfirmationData":
					return ValsaLiaClientContracts_AnswersConfirmationData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.AnswersConfirmationData]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.AnswersConfirmationData]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.AnswersConfirmationData]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.AnswersConfirmationData]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.AnswersConfirmationData]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.AnswersConfirmationData]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.AnswersConfirmationData>(ValsaLiaClientContracts_AnswersConfirmationData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.AnswersConfirmationData]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.AnswersConfirmationData]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.AnswersConfirmationData]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.AnswersConfirmationData>(ValsaLiaClientContracts_AnswersConfirmationData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.AnswersConfirmationData[]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.AnswersConfirmationData>(ValsaLiaClientContracts_AnswersConfirmationData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.LogoutData":
					return ValsaLiaClientContracts_LogoutData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.LogoutData]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.LogoutData]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.LogoutData]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.LogoutData]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.LogoutData]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.LogoutData]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.LogoutData>(ValsaLiaClientContracts_LogoutData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.LogoutData]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.LogoutData]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.LogoutData]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.LogoutData>(ValsaLiaClientContracts_LogoutData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.LogoutData[]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.LogoutData>(ValsaLiaClientContracts_LogoutData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.DeviceSupportData":
					return ValsaLiaClientContracts_DeviceSupportData_StaticJsonSerializer.Instance;
				case "System.Collections.Generic.List`1[ValsaLia.Client.Contracts.DeviceSupportData]":
				case "System.Collections.Generic.IEnumerable`1[ValsaLia.Client.Contracts.DeviceSupportData]":
				case "System.Collections.Generic.ICollection`1[ValsaLia.Client.Contracts.DeviceSupportData]":
				case "System.Collections.Generic.IReadOnlyCollection`1[ValsaLia.Client.Contracts.DeviceSupportData]":
				case "System.Collections.Generic.IList`1[ValsaLia.Client.Contracts.DeviceSupportData]":
				case "System.Collections.Generic.IReadOnlyList`1[ValsaLia.Client.Contracts.DeviceSupportData]":
					return new Generic_List_Serializer<global::ValsaLia.Client.Contracts.DeviceSupportData>(ValsaLiaClientContracts_DeviceSupportData_StaticJsonSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,ValsaLia.Client.Contracts.DeviceSupportData]":
				case "System.Collections.Generic.IDictionary`2[System.String,ValsaLia.Client.Contracts.DeviceSupportData]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,ValsaLia.Client.Contracts.DeviceSupportData]":
					return new Generic_Dictionary_Serializer<global::ValsaLia.Client.Contracts.DeviceSupportData>(ValsaLiaClientContracts_DeviceSupportData_StaticJsonSerializer.Instance);
				case "ValsaLia.Client.Contracts.DeviceSupportData[]":
					return new Generic_Array_Serializer<global::ValsaLia.Client.Contracts.DeviceSupportData>(ValsaLiaClientContracts_DeviceSupportData_StaticJsonSerializer.Instance);
				// Built-in types are listed too, so collections of primitives resolve without the
				// fallback. Worked trace for Deserialize<List<string>>: it reads
				// Holder<List<string>>.Serializer, whose static constructor calls
				// FindSerializer(typeof(List<string>)). The text
				// "System.Collections.Generic.List`1[System.String]" hits the case just below,
				// which returns a Generic_List_Serializer<string> wrapping
				// System_String_StaticSerializer.Instance.
				case "System.String":
					return System_String_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.String]":
				case "System.Collections.Generic.IEnumerable`1[System.String]":
				case "System.Collections.Generic.ICollection`1[System.String]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.String]":
				case "System.Collections.Generic.IList`1[System.String]":
				case "System.Collections.Generic.IReadOnlyList`1[System.String]":
					return new Generic_List_Serializer<global::System.String>(System_String_StaticSerializer.Instance);
				// A Dictionary<string, string> is read from a JSON object such as
				// {"a":"x","b":"y"} into two entries. Each value goes through the string element
				// serializer, and each key comes from the property name.
				case "System.Collections.Generic.Dictionary`2[System.String,System.String]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.String]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.String]":
					return new Generic_Dictionary_Serializer<global::System.String>(System_String_StaticSerializer.Instance);
				case "System.String[]":
					return new Generic_Array_Serializer<global::System.String>(System_String_StaticSerializer.Instance);
				// Integer widths are listed one by one: Int64, Int32, Int16, UInt64, UInt32,
				// UInt16 and Byte. Types not listed, such as SByte, Char or Guid, have no case and
				// fall to the default branch together with their collections.
				case "System.Int64":
					return System_Int64_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.Int64]":
				case "System.Collections.Generic.IEnumerable`1[System.Int64]":
				case "System.Collections.Generic.ICollection`1[System.Int64]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.Int64]":
				case "System.Collections.Generic.IList`1[System.Int64]":
				case "System.Collections.Generic.IReadOnlyList`1[System.Int64]":
					return new Generic_List_Serializer<global::System.Int64>(System_Int64_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.Int64]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.Int64]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.Int64]":
					return new Generic_Dictionary_Serializer<global::System.Int64>(System_Int64_StaticSerializer.Instance);
				case "System.Int64[]":
					return new Generic_Array_Serializer<global::System.Int64>(System_Int64_StaticSerializer.Instance);
				// Worked trace: for int[], typeof(int[]).ToString() is "System.Int32[]", which
				// selects the array case of this block and returns a Generic_Array_Serializer<int>
				// over System_Int32_StaticSerializer.Instance.
				case "System.Int32":
					return System_Int32_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.Int32]":
				case "System.Collections.Generic.IEnumerable`1[System.Int32]":
				case "System.Collections.Generic.ICollection`1[System.Int32]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.Int32]":
				case "System.Collections.Generic.IList`1[System.Int32]":
				case "System.Collections.Generic.IReadOnlyList`1[System.Int32]":
					return new Generic_List_Serializer<global::System.Int32>(System_Int32_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.Int32]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.Int32]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.Int32]":
					return new Generic_Dictionary_Serializer<global::System.Int32>(System_Int32_StaticSerializer.Instance);
				case "System.Int32[]":
					return new Generic_Array_Serializer<global::System.Int32>(System_Int32_StaticSerializer.Instance);
				case "System.Int16":
					return System_Int16_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.Int16]":
				case "System.Collections.Generic.IEnumerable`1[System.Int16]":
				case "System.Collections.Generic.ICollection`1[System.Int16]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.Int16]":
				case "System.Collections.Generic.IList`1[System.Int16]":
				case "System.Collections.Generic.IReadOnlyList`1[System.Int16]":
					return new Generic_List_Serializer<global::System.Int16>(System_Int16_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.Int16]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.Int16]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.Int16]":
					return new Generic_Dictionary_Serializer<global::System.Int16>(System_Int16_StaticSerializer.Instance);
				case "System.Int16[]":
					return new Generic_Array_Serializer<global::System.Int16>(System_Int16_StaticSerializer.Instance);
				case "System.UInt64":
					return System_UInt64_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.UInt64]":
				case "System.Collections.Generic.IEnumerable`1[System.UInt64]":
				case "System.Collections.Generic.ICollection`1[System.UInt64]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.UInt64]":
				case "System.Collections.Generic.IList`1[System.UInt64]":
				case "System.Collections.Generic.IReadOnlyList`1[System.UInt64]":
					return new Generic_List_Serializer<global::System.UInt64>(System_UInt64_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.UInt64]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.UInt64]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.UInt64]":
					return new Generic_Dictionary_Serializer<global::System.UInt64>(System_UInt64_StaticSerializer.Instance);
				case "System.UInt64[]":
					return new Generic_Array_Serializer<global::System.UInt64>(System_UInt64_StaticSerializer.Instance);
				case "System.UInt32":
					return System_UInt32_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.UInt32]":
				case "System.Collections.Generic.IEnumerable`1[System.UInt32]":
				case "System.Collections.Generic.ICollection`1[System.UInt32]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.UInt32]":
				case "System.Collections.Generic.IList`1[System.UInt32]":
				case "System.Collections.Generic.IReadOnlyList`1[System.UInt32]":
					return new Generic_List_Serializer<global::System.UInt32>(System_UInt32_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.UInt32]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.UInt32]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.UInt32]":
					return new Generic_Dictionary_Serializer<global::System.UInt32>(System_UInt32_StaticSerializer.Instance);
				case "System.UInt32[]":
					return new Generic_Array_Serializer<global::System.UInt32>(System_UInt32_StaticSerializer.Instance);
				case "System.UInt16":
					return System_UInt16_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.UInt16]":
				case "System.Collections.Generic.IEnumerable`1[System.UInt16]":
				case "System.Collections.Generic.ICollection`1[System.UInt16]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.UInt16]":
				case "System.Collections.Generic.IList`1[System.UInt16]":
				case "System.Collections.Generic.IReadOnlyList`1[System.UInt16]":
					return new Generic_List_Serializer<global::System.UInt16>(System_UInt16_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.UInt16]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.UInt16]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.UInt16]":
					return new Generic_Dictionary_Serializer<global::System.UInt16>(System_UInt16_StaticSerializer.Instance);
				case "System.UInt16[]":
					return new Generic_Array_Serializer<global::System.UInt16>(System_UInt16_StaticSerializer.Instance);
				// Byte is an ordinary element type here, in the same way as the wider integers.
				case "System.Byte":
					return System_Byte_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.Byte]":
				case "System.Collections.Generic.IEnumerable`1[System.Byte]":
				case "System.Collections.Generic.ICollection`1[System.Byte]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.Byte]":
				case "System.Collections.Generic.IList`1[System.Byte]":
				case "System.Collections.Generic.IReadOnlyList`1[System.Byte]":
					return new Generic_List_Serializer<global::System.Byte>(System_Byte_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.Byte]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.Byte]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.Byte]":
					return new Generic_Dictionary_Serializer<global::System.Byte>(System_Byte_StaticSerializer.Instance);
				// System.Byte[] goes to the generic array wrapper like any other array. A byte
				// array is therefore written element by element between [ and ], with one element
				// serializer call per byte. Three bytes produce "[", three element writes
				// separated by two commas, and "]". The same form is expected when reading.
				case "System.Byte[]":
					return new Generic_Array_Serializer<global::System.Byte>(System_Byte_StaticSerializer.Instance);
				// Double and Single are listed separately, so float and double values, and
				// collections of them, each get their own element serializer.
				case "System.Double":
					return System_Double_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.Double]":
				case "System.Collections.Generic.IEnumerable`1[System.Double]":
				case "System.Collections.Generic.ICollection`1[System.Double]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.Double]":
				case "System.Collections.Generic.IList`1[System.Double]":
				case "System.Collections.Generic.IReadOnlyList`1[System.Double]":
					return new Generic_List_Serializer<global::System.Double>(System_Double_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.Double]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.Double]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.Double]":
					return new Generic_Dictionary_Serializer<global::System.Double>(System_Double_StaticSerializer.Instance);
				case "System.Double[]":
					return new Generic_Array_Serializer<global::System.Double>(System_Double_StaticSerializer.Instance);
				case "System.Single":
					return System_Single_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.Single]":
				case "System.Collections.Generic.IEnumerable`1[System.Single]":
				case "System.Collections.Generic.ICollection`1[System.Single]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.Single]":
				case "System.Collections.Generic.IList`1[System.Single]":
				case "System.Collections.Generic.IReadOnlyList`1[System.Single]":
					return new Generic_List_Serializer<global::System.Single>(System_Single_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.Single]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.Single]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.Single]":
					return new Generic_Dictionary_Serializer<global::System.Single>(System_Single_StaticSerializer.Instance);
				case "System.Single[]":
					return new Generic_Array_Serializer<global::System.Single>(System_Single_StaticSerializer.Instance);
				// Decimal has its own element serializer and does not go through the Double one,
				// so decimal values keep their own type both when written and when read back.
				case "System.Decimal":
					return System_Decimal_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.Decimal]":
				case "System.Collections.Generic.IEnumerable`1[System.Decimal]":
				case "System.Collections.Generic.ICollection`1[System.Decimal]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.Decimal]":
				case "System.Collections.Generic.IList`1[System.Decimal]":
				case "System.Collections.Generic.IReadOnlyList`1[System.Decimal]":
					return new Generic_List_Serializer<global::System.Decimal>(System_Decimal_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.Decimal]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.Decimal]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.Decimal]":
					return new Generic_Dictionary_Serializer<global::System.Decimal>(System_Decimal_StaticSerializer.Instance);
				case "System.Decimal[]":
					return new Generic_Array_Serializer<global::System.Decimal>(System_Decimal_StaticSerializer.Instance);
				case "System.Boolean":
					return System_Boolean_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.Boolean]":
				case "System.Collections.Generic.IEnumerable`1[System.Boolean]":
				case "System.Collections.Generic.ICollection`1[System.Boolean]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.Boolean]":
				case "System.Collections.Generic.IList`1[System.Boolean]":
				case "System.Collections.Generic.IReadOnlyList`1[System.Boolean]":
					return new Generic_List_Serializer<global::System.Boolean>(System_Boolean_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.Boolean]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.Boolean]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.Boolean]":
					return new Generic_Dictionary_Serializer<global::System.Boolean>(System_Boolean_StaticSerializer.Instance);
				case "System.Boolean[]":
					return new Generic_Array_Serializer<global::System.Boolean>(System_Boolean_StaticSerializer.Instance);
				// DateTime, DateTimeOffset and TimeSpan have dedicated element serializers. The
				// text format each one uses is decided by those classes, not by this switch.
				case "System.DateTime":
					return System_DateTime_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.DateTime]":
				case "System.Collections.Generic.IEnumerable`1[System.DateTime]":
				case "System.Collections.Generic.ICollection`1[System.DateTime]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.DateTime]":
				case "System.Collections.Generic.IList`1[System.DateTime]":
				case "System.Collections.Generic.IReadOnlyList`1[System.DateTime]":
					return new Generic_List_Serializer<global::System.DateTime>(System_DateTime_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.DateTime]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.DateTime]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.DateTime]":
					return new Generic_Dictionary_Serializer<global::System.DateTime>(System_DateTime_StaticSerializer.Instance);
				case "System.DateTime[]":
					return new Generic_Array_Serializer<global::System.DateTime>(System_DateTime_StaticSerializer.Instance);
				case "System.DateTimeOffset":
					return System_DateTimeOffset_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.DateTimeOffset]":
				case "System.Collections.Generic.IEnumerable`1[System.DateTimeOffset]":
				case "System.Collections.Generic.ICollection`1[System.DateTimeOffset]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.DateTimeOffset]":
				case "System.Collections.Generic.IList`1[System.DateTimeOffset]":
				case "System.Collections.Generic.IReadOnlyList`1[System.DateTimeOffset]":
					return new Generic_List_Serializer<global::System.DateTimeOffset>(System_DateTimeOffset_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.DateTimeOffset]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.DateTimeOffset]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.DateTimeOffset]":
					return new Generic_Dictionary_Serializer<global::System.DateTimeOffset>(System_DateTimeOffset_StaticSerializer.Instance);
				case "System.DateTimeOffset[]":
					return new Generic_Array_Serializer<global::System.DateTimeOffset>(System_DateTimeOffset_StaticSerializer.Instance);
				case "System.TimeSpan":
					return System_TimeSpan_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.TimeSpan]":
				case "System.Collections.Generic.IEnumerable`1[System.TimeSpan]":
				case "System.Collections.Generic.ICollection`1[System.TimeSpan]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.TimeSpan]":
				case "System.Collections.Generic.IList`1[System.TimeSpan]":
				case "System.Collections.Generic.IReadOnlyList`1[System.TimeSpan]":
					return new Generic_List_Serializer<global::System.TimeSpan>(System_TimeSpan_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.TimeSpan]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.TimeSpan]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.TimeSpan]":
					return new Generic_Dictionary_Serializer<global::System.TimeSpan>(System_TimeSpan_StaticSerializer.Instance);
				case "System.TimeSpan[]":
					return new Generic_Array_Serializer<global::System.TimeSpan>(System_TimeSpan_StaticSerializer.Instance);
				// Nullable built-ins use classes prefixed NullableOf, while the nullable entity
				// types above use the Nullable_ prefix. Only the case text has to match the
				// requested type; the class names are just what each case refers to.
				case "System.Nullable`1[System.Int64]":
					return NullableOfSystem_Int64_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.Nullable`1[System.Int64]]":
				case "System.Collections.Generic.IEnumerable`1[System.Nullable`1[System.Int64]]":
				case "System.Collections.Generic.ICollection`1[System.Nullable`1[System.Int64]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.Nullable`1[System.Int64]]":
				case "System.Collections.Generic.IList`1[System.Nullable`1[System.Int64]]":
				case "System.Collections.Generic.IReadOnlyList`1[System.Nullable`1[System.Int64]]":
					return new Generic_List_Serializer<global::System.Nullable<global::System.Int64>>(NullableOfSystem_Int64_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.Nullable`1[System.Int64]]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.Nullable`1[System.Int64]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.Nullable`1[System.Int64]]":
					return new Generic_Dictionary_Serializer<global::System.Nullable<global::System.Int64>>(NullableOfSystem_Int64_StaticSerializer.Instance);
				// Worked trace: long?[] has the text "System.Nullable`1[System.Int64][]", so it
				// gets a Generic_Array_Serializer<long?> over the nullable Int64 serializer, and
				// each element may be null or a number.
				case "System.Nullable`1[System.Int64][]":
					return new Generic_Array_Serializer<global::System.Nullable<global::System.Int64>>(NullableOfSystem_Int64_StaticSerializer.Instance);
				case "System.Nullable`1[System.Int32]":
					return NullableOfSystem_Int32_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.Nullable`1[System.Int32]]":
				case "System.Collections.Generic.IEnumerable`1[System.Nullable`1[System.Int32]]":
				case "System.Collections.Generic.ICollection`1[System.Nullable`1[System.Int32]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.Nullable`1[System.Int32]]":
				case "System.Collections.Generic.IList`1[System.Nullable`1[System.Int32]]":
				case "System.Collections.Generic.IReadOnlyList`1[System.Nullable`1[System.Int32]]":
					return new Generic_List_Serializer<global::System.Nullable<global::System.Int32>>(NullableOfSystem_Int32_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.Nullable`1[System.Int32]]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.Nullable`1[System.Int32]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.Nullable`1[System.Int32]]":
					return new Generic_Dictionary_Serializer<global::System.Nullable<global::System.Int32>>(NullableOfSystem_Int32_StaticSerializer.Instance);
				case "System.Nullable`1[System.Int32][]":
					return new Generic_Array_Serializer<global::System.Nullable<global::System.Int32>>(NullableOfSystem_Int32_StaticSerializer.Instance);
				case "System.Nullable`1[System.Int16]":
					return NullableOfSystem_Int16_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.Nullable`1[System.Int16]]":
				case "System.Collections.Generic.IEnumerable`1[System.Nullable`1[System.Int16]]":
				case "System.Collections.Generic.ICollection`1[System.Nullable`1[System.Int16]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.Nullable`1[System.Int16]]":
				case "System.Collections.Generic.IList`1[System.Nullable`1[System.Int16]]":
				case "System.Collections.Generic.IReadOnlyList`1[System.Nullable`1[System.Int16]]":
					return new Generic_List_Serializer<global::System.Nullable<global::System.Int16>>(NullableOfSystem_Int16_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.Nullable`1[System.Int16]]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.Nullable`1[System.Int16]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.Nullable`1[System.Int16]]":
					return new Generic_Dictionary_Serializer<global::System.Nullable<global::System.Int16>>(NullableOfSystem_Int16_StaticSerializer.Instance);
				case "System.Nullable`1[System.Int16][]":
					return new Generic_Array_Serializer<global::System.Nullable<global::System.Int16>>(NullableOfSystem_Int16_StaticSerializer.Instance);
				case "System.Nullable`1[System.UInt64]":
					return NullableOfSystem_UInt64_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.Nullable`1[System.UInt64]]":
				case "System.Collections.Generic.IEnumerable`1[System.Nullable`1[System.UInt64]]":
				case "System.Collections.Generic.ICollection`1[System.Nullable`1[System.UInt64]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.Nullable`1[System.UInt64]]":
				case "System.Collections.Generic.IList`1[System.Nullable`1[System.UInt64]]":
				case "System.Collections.Generic.IReadOnlyList`1[System.Nullable`1[System.UInt64]]":
					return new Generic_List_Serializer<global::System.Nullable<global::System.UInt64>>(NullableOfSystem_UInt64_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.Nullable`1[System.UInt64]]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.Nullable`1[System.UInt64]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.Nullable`1[System.UInt64]]":
					return new Generic_Dictionary_Serializer<global::System.Nullable<global::System.UInt64>>(NullableOfSystem_UInt64_StaticSerializer.Instance);
				case "System.Nullable`1[System.UInt64][]":
					return new Generic_Array_Serializer<global::System.Nullable<global::System.UInt64>>(NullableOfSystem_UInt64_StaticSerializer.Instance);
				case "System.Nullable`1[System.UInt32]":
					return NullableOfSystem_UInt32_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.Nullable`1[System.UInt32]]":
				case "System.Collections.Generic.IEnumerable`1[System.Nullable`1[System.UInt32]]":
				case "System.Collections.Generic.ICollection`1[System.Nullable`1[System.UInt32]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.Nullable`1[System.UInt32]]":
				case "System.Collections.Generic.IList`1[System.Nullable`1[System.UInt32]]":
				case "System.Collections.Generic.IReadOnlyList`1[System.Nullable`1[System.UInt32]]":
					return new Generic_List_Serializer<global::System.Nullable<global::System.UInt32>>(NullableOfSystem_UInt32_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.Nullable`1[System.UInt32]]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.Nullable`1[System.UInt32]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.Nullable`1[System.UInt32]]":
					return new Generic_Dictionary_Serializer<global::System.Nullable<global::System.UInt32>>(NullableOfSystem_UInt32_StaticSerializer.Instance);
				case "System.Nullable`1[System.UInt32][]":
					return new Generic_Array_Serializer<global::System.Nullable<global::System.UInt32>>(NullableOfSystem_UInt32_StaticSerializer.Instance);
				case "System.Nullable`1[System.UInt16]":
					return NullableOfSystem_UInt16_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.Nullable`1[System.UInt16]]":
				case "System.Collections.Generic.IEnumerable`1[System.Nullable`1[System.UInt16]]":
				case "System.Collections.Generic.ICollection`1[System.Nullable`1[System.UInt16]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.Nullable`1[System.UInt16]]":
				case "System.Collections.Generic.IList`1[System.Nullable`1[System.UInt16]]":
				case "System.Collections.Generic.IReadOnlyList`1[System.Nullable`1[System.UInt16]]":
					return new Generic_List_Serializer<global::System.Nullable<global::System.UInt16>>(NullableOfSystem_UInt16_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.Nullable`1[System.UInt16]]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.Nullable`1[System.UInt16]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.Nullable`1[System.UInt16]]":
					return new Generic_Dictionary_Serializer<global::System.Nullable<global::System.UInt16>>(NullableOfSystem_UInt16_StaticSerializer.Instance);
				case "System.Nullable`1[System.UInt16][]":
					return new Generic_Array_Serializer<global::System.Nullable<global::System.UInt16>>(NullableOfSystem_UInt16_StaticSerializer.Instance);
				case "System.Nullable`1[System.Byte]":
					return NullableOfSystem_Byte_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.Nullable`1[System.Byte]]":
				case "System.Collections.Generic.IEnumerable`1[System.Nullable`1[System.Byte]]":
				case "System.Collections.Generic.ICollection`1[System.Nullable`1[System.Byte]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.Nullable`1[System.Byte]]":
				case "System.Collections.Generic.IList`1[System.Nullable`1[System.Byte]]":
				case "System.Collections.Generic.IReadOnlyList`1[System.Nullable`1[System.Byte]]":
					return new Generic_List_Serializer<global::System.Nullable<global::System.Byte>>(NullableOfSystem_Byte_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.Nullable`1[System.Byte]]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.Nullable`1[System.Byte]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.Nullable`1[System.Byte]]":
					return new Generic_Dictionary_Serializer<global::System.Nullable<global::System.Byte>>(NullableOfSystem_Byte_StaticSerializer.Instance);
				case "System.Nullable`1[System.Byte][]":
					return new Generic_Array_Serializer<global::System.Nullable<global::System.Byte>>(NullableOfSystem_Byte_StaticSerializer.Instance);
				case "System.Nullable`1[System.Double]":
					return NullableOfSystem_Double_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.Nullable`1[System.Double]]":
				case "System.Collections.Generic.IEnumerable`1[System.Nullable`1[System.Double]]":
				case "System.Collections.Generic.ICollection`1[System.Nullable`1[System.Double]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.Nullable`1[System.Double]]":
				case "System.Collections.Generic.IList`1[System.Nullable`1[System.Double]]":
				case "System.Collections.Generic.IReadOnlyList`1[System.Nullable`1[System.Double]]":
					return new Generic_List_Serializer<global::System.Nullable<global::System.Double>>(NullableOfSystem_Double_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.Nullable`1[System.Double]]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.Nullable`1[System.Double]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.Nullable`1[System.Double]]":
					return new Generic_Dictionary_Serializer<global::System.Nullable<global::System.Double>>(NullableOfSystem_Double_StaticSerializer.Instance);
				case "System.Nullable`1[System.Double][]":
					return new Generic_Array_Serializer<global::System.Nullable<global::System.Double>>(NullableOfSystem_Double_StaticSerializer.Instance);
				case "System.Nullable`1[System.Single]":
					return NullableOfSystem_Single_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.Nullable`1[System.Single]]":
				case "System.Collections.Generic.IEnumerable`1[System.Nullable`1[System.Single]]":
				case "System.Collections.Generic.ICollection`1[System.Nullable`1[System.Single]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.Nullable`1[System.Single]]":
				case "System.Collections.Generic.IList`1[System.Nullable`1[System.Single]]":
				case "System.Collections.Generic.IReadOnlyList`1[System.Nullable`1[System.Single]]":
					return new Generic_List_Serializer<global::System.Nullable<global::System.Single>>(NullableOfSystem_Single_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.Nullable`1[System.Single]]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.Nullable`1[System.Single]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.Nullable`1[System.Single]]":
					return new Generic_Dictionary_Serializer<global::System.Nullable<global::System.Single>>(NullableOfSystem_Single_StaticSerializer.Instance);
				case "System.Nullable`1[System.Single][]":
					return new Generic_Array_Serializer<global::System.Nullable<global::System.Single>>(NullableOfSystem_Single_StaticSerializer.Instance);
				case "System.Nullable`1[System.Decimal]":
					return NullableOfSystem_Decimal_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.Nullable`1[System.Decimal]]":
				case "System.Collections.Generic.IEnumerable`1[System.Nullable`1[System.Decimal]]":
				case "System.Collections.Generic.ICollection`1[System.Nullable`1[System.Decimal]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.Nullable`1[System.Decimal]]":
				case "System.Collections.Generic.IList`1[System.Nullable`1[System.Decimal]]":
				case "System.Collections.Generic.IReadOnlyList`1[System.Nullable`1[System.Decimal]]":
					return new Generic_List_Serializer<global::System.Nullable<global::System.Decimal>>(NullableOfSystem_Decimal_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.Nullable`1[System.Decimal]]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.Nullable`1[System.Decimal]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.Nullable`1[System.Decimal]]":
					return new Generic_Dictionary_Serializer<global::System.Nullable<global::System.Decimal>>(NullableOfSystem_Decimal_StaticSerializer.Instance);
				case "System.Nullable`1[System.Decimal][]":
					return new Generic_Array_Serializer<global::System.Nullable<global::System.Decimal>>(NullableOfSystem_Decimal_StaticSerializer.Instance);
				case "System.Nullable`1[System.Boolean]":
					return NullableOfSystem_Boolean_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.Nullable`1[System.Boolean]]":
				case "System.Collections.Generic.IEnumerable`1[System.Nullable`1[System.Boolean]]":
				case "System.Collections.Generic.ICollection`1[System.Nullable`1[System.Boolean]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.Nullable`1[System.Boolean]]":
				case "System.Collections.Generic.IList`1[System.Nullable`1[System.Boolean]]":
				case "System.Collections.Generic.IReadOnlyList`1[System.Nullable`1[System.Boolean]]":
					return new Generic_List_Serializer<global::System.Nullable<global::System.Boolean>>(NullableOfSystem_Boolean_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.Nullable`1[System.Boolean]]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.Nullable`1[System.Boolean]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.Nullable`1[System.Boolean]]":
					return new Generic_Dictionary_Serializer<global::System.Nullable<global::System.Boolean>>(NullableOfSystem_Boolean_StaticSerializer.Instance);
				case "System.Nullable`1[System.Boolean][]":
					return new Generic_Array_Serializer<global::System.Nullable<global::System.Boolean>>(NullableOfSystem_Boolean_StaticSerializer.Instance);
				case "System.Nullable`1[System.DateTime]":
					return NullableOfSystem_DateTime_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.Nullable`1[System.DateTime]]":
				case "System.Collections.Generic.IEnumerable`1[System.Nullable`1[System.DateTime]]":
				case "System.Collections.Generic.ICollection`1[System.Nullable`1[System.DateTime]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.Nullable`1[System.DateTime]]":
				case "System.Collections.Generic.IList`1[System.Nullable`1[System.DateTime]]":
				case "System.Collections.Generic.IReadOnlyList`1[System.Nullable`1[System.DateTime]]":
					return new Generic_List_Serializer<global::System.Nullable<global::System.DateTime>>(NullableOfSystem_DateTime_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.Nullable`1[System.DateTime]]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.Nullable`1[System.DateTime]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.Nullable`1[System.DateTime]]":
					return new Generic_Dictionary_Serializer<global::System.Nullable<global::System.DateTime>>(NullableOfSystem_DateTime_StaticSerializer.Instance);
				case "System.Nullable`1[System.DateTime][]":
					return new Generic_Array_Serializer<global::System.Nullable<global::System.DateTime>>(NullableOfSystem_DateTime_StaticSerializer.Instance);
				case "System.Nullable`1[System.DateTimeOffset]":
					return NullableOfSystem_DateTimeOffset_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.Nullable`1[System.DateTimeOffset]]":
				case "System.Collections.Generic.IEnumerable`1[System.Nullable`1[System.DateTimeOffset]]":
				case "System.Collections.Generic.ICollection`1[System.Nullable`1[System.DateTimeOffset]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.Nullable`1[System.DateTimeOffset]]":
				case "System.Collections.Generic.IList`1[System.Nullable`1[System.DateTimeOffset]]":
				case "System.Collections.Generic.IReadOnlyList`1[System.Nullable`1[System.DateTimeOffset]]":
					return new Generic_List_Serializer<global::System.Nullable<global::System.DateTimeOffset>>(NullableOfSystem_DateTimeOffset_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.Nullable`1[System.DateTimeOffset]]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.Nullable`1[System.DateTimeOffset]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.Nullable`1[System.DateTimeOffset]]":
					return new Generic_Dictionary_Serializer<global::System.Nullable<global::System.DateTimeOffset>>(NullableOfSystem_DateTimeOffset_StaticSerializer.Instance);
				case "System.Nullable`1[System.DateTimeOffset][]":
					return new Generic_Array_Serializer<global::System.Nullable<global::System.DateTimeOffset>>(NullableOfSystem_DateTimeOffset_StaticSerializer.Instance);
				case "System.Nullable`1[System.TimeSpan]":
					return NullableOfSystem_TimeSpan_StaticSerializer.Instance;
				case "System.Collections.Generic.List`1[System.Nullable`1[System.TimeSpan]]":
				case "System.Collections.Generic.IEnumerable`1[System.Nullable`1[System.TimeSpan]]":
				case "System.Collections.Generic.ICollection`1[System.Nullable`1[System.TimeSpan]]":
				case "System.Collections.Generic.IReadOnlyCollection`1[System.Nullable`1[System.TimeSpan]]":
				case "System.Collections.Generic.IList`1[System.Nullable`1[System.TimeSpan]]":
				case "System.Collections.Generic.IReadOnlyList`1[System.Nullable`1[System.TimeSpan]]":
					return new Generic_List_Serializer<global::System.Nullable<global::System.TimeSpan>>(NullableOfSystem_TimeSpan_StaticSerializer.Instance);
				case "System.Collections.Generic.Dictionary`2[System.String,System.Nullable`1[System.TimeSpan]]":
				case "System.Collections.Generic.IDictionary`2[System.String,System.Nullable`1[System.TimeSpan]]":
				case "System.Collections.Generic.IReadOnlyDictionary`2[System.String,System.Nullable`1[System.TimeSpan]]":
					return new Generic_Dictionary_Serializer<global::System.Nullable<global::System.TimeSpan>>(NullableOfSystem_TimeSpan_StaticSerializer.Instance);
				case "System.Nullable`1[System.TimeSpan][]":
					return new Generic_Array_Serializer<global::System.Nullable<global::System.TimeSpan>>(NullableOfSystem_TimeSpan_StaticSerializer.Instance);
				// Any other type text ends up here. A warning carrying the full type text is
				// logged and null is returned, for example "...which was not registered:
				// System.Guid" for typeof(Guid). Callers treat null as "no static serializer" and
				// move to their fallback or throw.
				default:
					// The logger is fetched by name because this method is static and has no
					// instance to call this.Log() on, unlike the constructor's warning. The name
					// passed is this class's full name.
					velneNex.Umbrella.Logging.LogManager.GetLogger("ValsaLia.Support.Serialization.JsonStaticSerializer").Warn(
						"** PERFORMANCE HIT ** Try to resolve a serializer for a type which was not registered: " + typeName);
					// Returning null rather than throwing lets IsSerializable answer false instead
					// of failing. It also lets Holder<T>'s static constructor finish and store a
					// null serializer, so that Serialize<T> and Deserialize<T> can still reach the
					// fallback.
					return null;
			}
		}

		/// <summary>
		/// Hands out the cached typed serializer for T as the non-generic interface. It does not
		/// consult either fallback, so for a T with no case the result is null and the caller has
		/// to handle that itself.
		/// </summary>
		global::Umbrella.Web.Serialization.Json.IStaticSerializer global::Umbrella.Web.Serialization.Json.IStaticSerializerProvider.Get<T>()
		{
			return Holder<T>.Serializer;
		}

		/// <summary>
		/// Generic stream read. It goes through the per-T cache, so after the first call for a
		/// given T no string matching or dictionary lookup happens, only a static property read.
		/// </summary>
		T velneNex.Umbrella.Patterns.Serialization.ISerializer.Deserialize<T>(Stream stream)
		{
			var serializer = Holder<T>.Serializer;
			if (serializer != null)
			{
				// The reader wraps the caller's stream and is created only once a static
				// serializer is known. The using block disposes the reader when parsing ends,
				// whether the read returns or throws.
				using (var reader = new global::Umbrella.Web.Serialization.Json.StreamJsonReader(stream, (Encoding)null, 4096))
				{
					// The element serializer reports through overChar any character it read past
					// the end of its value. A top-level read has no following value to pass it to,
					// so it is discarded here.
					global::System.Nullable<char> overChar;
					// Deserialize expects its first character to have been read already. That is
					// why the reader's first non-whitespace character is read here and passed in,
					// which also skips any leading whitespace in the stream.
					return serializer.Deserialize(reader, global::Umbrella.Web.Serialization.Json.JsonReaderExtension.ReadNonWhiteSpaceChar(reader), out overChar);
				}
			}
			else if (_fallbackSerializer != null)
			{
				// The fallback receives the stream untouched. On this branch no reader was
				// created, so nothing has been read from the stream yet.
				return _fallbackSerializer.Deserialize<T>(stream);
			}
			else
			{
				// Reached only when both the static lookup and the fallback are missing. The
				// message names T through typeof(T).ToString(), in the same text form the switch
				// compares against.
				throw new ArgumentOutOfRangeException(velneNex.Umbrella.Extensions.StringExtensions.InvariantCultureFormat(_notRegisteredError, typeof(T).ToString()));
			}
		}

		/// <summary>
		/// Generic write path. It returns a new MemoryStream that holds the JSON for instance and
		/// is rewound to its start, ready for the caller to read.
		/// </summary>
		Stream velneNex.Umbrella.Patterns.Serialization.ISerializer.Serialize<T>(T instance)
		{
			var serializer = Holder<T>.Serializer;
			if (serializer != null)
			{
				var stream = new MemoryStream();
				// False is passed in the same argument position where WriteToStream passes
				// canDisposeTargetStream. This keeps the writer from disposing the MemoryStream
				// when the using block ends, so the stream can still be rewound and returned
				// afterwards.
				using (var writer = new global::Umbrella.Web.Serialization.Json.StreamJsonWriter(stream, false))
				{
					serializer.Serialize(writer, instance);
				}
				// Writing leaves the position at the end of the data, so it is reset to 0. Without
				// this, the caller's first read would return no bytes.
				stream.Position = 0;
				// The caller receives the stream and is responsible for disposing it. This method
				// keeps no reference to it.
				return stream;
			}
			else if (_fallbackSerializer != null)
			{
				// The fallback's stream is returned as it is. Where its position stands is up to
				// that serializer.
				return _fallbackSerializer.Serialize<T>(instance);
			}
			else
			{
				throw new ArgumentOutOfRangeException(velneNex.Umbrella.Extensions.StringExtensions.InvariantCultureFormat(_notRegisteredError, typeof(T).ToString()));
			}
		}

		/// <summary>
		/// Returns true when the switch matches valueType or, failing that, when the fallback
		/// accepts it. A null fallback yields false through ?? false. Because this goes through
		/// FindSerializer, checking a type with no case can also log the default branch's
		/// performance warning.
		/// </summary>
		bool velneNex.Umbrella.Patterns.Serialization.IObjectSerializer.IsSerializable(Type valueType)
		{
			return FindSerializer(valueType) != null
				|| (_fallbackObjectSerializer?.IsSerializable(valueType) ?? false);
		}

		/// <summary>
		/// Runtime-type counterpart of Serialize&lt;T&gt;. It resolves through FindSerializer on
		/// each call instead of Holder&lt;T&gt;, because the type is only known as a value. The
		/// JSON is built in a fresh StringBuilder and returned as one string.
		/// </summary>
		string velneNex.Umbrella.Patterns.Serialization.IObjectSerializer.ToString(object value, Type valueType)
		{
			var serializer = FindSerializer(valueType);
			if (serializer != null)
			{
				var builder = new StringBuilder();
				using (var writer = new global::Umbrella.Web.Serialization.Json.StringJsonWriter(builder))
				{
					// The value is expected to be an instance of valueType, or null. The wrappers
					// cast it to IEnumerable<T> or to a sequence of key/value pairs before
					// writing, and an element serializer receives it as object.
					serializer.Serialize(writer, value);
				}
				// The text is read out after the using block, so the writer has already been
				// disposed when builder.ToString() runs.
				return builder.ToString();
			}
			else if (_fallbackObjectSerializer != null)
			{
				return _fallbackObjectSerializer.ToString(value, valueType);
			}
			else
			{
				throw new ArgumentOutOfRangeException(velneNex.Umbrella.Extensions.StringExtensions.InvariantCultureFormat(_notRegisteredError, valueType.ToString()));
			}
		}

		/// <summary>
		/// Same steps as the generic Serialize&lt;T&gt;, but driven by valueType. It writes into a
		/// new MemoryStream that stays open because false is passed, then rewinds the stream to 0
		/// before returning it.
		/// </summary>
		Stream velneNex.Umbrella.Patterns.Serialization.IObjectSerializer.ToStream(object value, Type valueType)
		{
			var serializer = FindSerializer(valueType);
			if (serializer != null)
			{
				var stream = new MemoryStream();
				using (var writer = new global::Umbrella.Web.Serialization.Json.StreamJsonWriter(stream, false))
				{
					serializer.Serialize(writer, value);
				}
				stream.Position = 0;
				return stream;
			}
			else if (_fallbackObjectSerializer != null)
			{
				return _fallbackObjectSerializer.ToStream(value, valueType);
			}
			else
			{
				throw new ArgumentOutOfRangeException(velneNex.Umbrella.Extensions.StringExtensions.InvariantCultureFormat(_notRegisteredError, valueType.ToString()));
			}
		}

		/// <summary>
		/// Appends to the caller's StringBuilder instead of creating one, so existing content is
		/// kept and the JSON follows it. A builder already holding "x=" ends up as "x=" followed by
		/// the JSON. Nothing is returned, because the builder itself carries the result.
		/// </summary>
		void velneNex.Umbrella.Patterns.Serialization.IObjectSerializer.WriteToString(object value, Type valueType, StringBuilder targetString)
		{
			var serializer = FindSerializer(valueType);
			if (serializer != null)
			{
				using (var writer = new global::Umbrella.Web.Serialization.Json.StringJsonWriter(targetString))
				{
					serializer.Serialize(writer, value);
				}
			}
			else if (_fallbackObjectSerializer != null)
			{
				_fallbackObjectSerializer.WriteToString(value, valueType, targetString);
			}
			else
			{
				throw new ArgumentOutOfRangeException(velneNex.Umbrella.Extensions.StringExtensions.InvariantCultureFormat(_notRegisteredError, valueType.ToString()));
			}
		}

		/// <summary>
		/// Writes into the caller's stream from its current position and does not rewind it
		/// afterwards. canDisposeTargetStream (default true) is passed unchanged to the writer, or
		/// to the fallback. Whether the target stream is disposed together with the writer is
		/// decided there.
		/// </summary>
		void velneNex.Umbrella.Patterns.Serialization.IObjectSerializer.WriteToStream(object value, Type valueType, Stream targetStream, bool canDisposeTargetStream = true)
		{
			var serializer = FindSerializer(valueType);
			if (serializer != null)
			{
				using (var writer = new global::Umbrella.Web.Serialization.Json.StreamJsonWriter(targetStream, canDisposeTargetStream))
				{
					serializer.Serialize(writer, value);
				}
			}
			else if (_fallbackObjectSerializer != null)
			{
				_fallbackObjectSerializer.WriteToStream(value, valueType, targetStream, canDisposeTargetStream);
			}
			else
			{
				throw new ArgumentOutOfRangeException(velneNex.Umbrella.Extensions.StringExtensions.InvariantCultureFormat(_notRegisteredError, valueType.ToString()));
			}
		}

		/// <summary>
		/// Parses a JSON string into an object of targetType. The result is typed object, so
		/// callers cast it themselves. As on the stream path, the first non-whitespace character is
		/// read first and handed to the serializer, and overChar is discarded.
		/// </summary>
		object velneNex.Umbrella.Patterns.Serialization.IObjectSerializer.FromString(string value, Type targetType)
		{
			var serializer = FindSerializer(targetType);
			if (serializer != null)
			{
				using (var reader = new global::Umbrella.Web.Serialization.Json.StringJsonReader(value))
				{
					global::System.Nullable<char> overChar;
					return serializer.Deserialize(reader, global::Umbrella.Web.Serialization.Json.JsonReaderExtension.ReadNonWhiteSpaceChar(reader), out overChar);
				}
			}
			else if (_fallbackObjectSerializer != null)
			{
				return _fallbackObjectSerializer.FromString(value, targetType);
			}
			else
			{
				throw new ArgumentOutOfRangeException(velneNex.Umbrella.Extensions.StringExtensions.InvariantCultureFormat(_notRegisteredError, targetType.ToString()));
			}
		}

		/// <summary>
		/// Like Deserialize&lt;T&gt;, but the serializer is resolved from targetType on every call
		/// through the shared dictionary rather than through the per-T cache.
		/// </summary>
		object velneNex.Umbrella.Patterns.Serialization.IObjectSerializer.FromStream(Stream stream, Type targetType)
		{
			var serializer = FindSerializer(targetType);
			if (serializer != null)
			{
				using (var reader = new global::Umbrella.Web.Serialization.Json.StreamJsonReader(stream, (Encoding)null, 4096))
				{
					global::System.Nullable<char> overChar;
					return serializer.Deserialize(reader, global::Umbrella.Web.Serialization.Json.JsonReaderExtension.ReadNonWhiteSpaceChar(reader), out overChar);
				}
			}
			else if (_fallbackObjectSerializer != null)
			{
				return _fallbackObjectSerializer.FromStream(stream, targetType);
			}
			else
			{
				throw new ArgumentOutOfRangeException(velneNex.Umbrella.Extensions.StringExtensions.InvariantCultureFormat(_notRegisteredError, targetType.ToString()));
			}
		}

		/// <summary>
		/// Adapts an element serializer to list-shaped JSON. Reading returns either a List&lt;T&gt;
		/// or null, and a List&lt;T&gt; fits every interface this class serves. Writing accepts any
		/// IEnumerable&lt;T&gt;, so arrays and other sequences pass through the same code. Every
		/// interface member forwards to DeserializeCore or SerializeCore, so behavior does not
		/// depend on which list interface was requested.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
		private sealed class Generic_List_Serializer<T> : global::Umbrella.Web.Serialization.Json.IStaticSerializer, global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::System.Collections.Generic.List<T>>, global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::System.Collections.Generic.IEnumerable<T>>, global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::System.Collections.Generic.ICollection<T>>, global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::System.Collections.Generic.IReadOnlyCollection<T>>, global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::System.Collections.Generic.IList<T>>, global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::System.Collections.Generic.IReadOnlyList<T>>
		{
			/// <summary>
			/// Serializer for a single element, supplied by FindSerializerCore. It is read for
			/// every item during both reading and writing.
			/// </summary>
			private readonly global::Umbrella.Web.Serialization.Json.IStaticSerializer<T> _serializer;
			public Generic_List_Serializer(global::Umbrella.Web.Serialization.Json.IStaticSerializer<T> serializer)
			{
				this._serializer = serializer;
			}
			/// <summary>
			/// Entry used by the non-generic callers such as FromString and FromStream. It returns
			/// the List&lt;T&gt; typed as object.
			/// </summary>
			object global::Umbrella.Web.Serialization.Json.IStaticSerializer.Deserialize(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out global::System.Nullable<char> overChar)
			{
				return DeserializeCore(reader, firstChar, out overChar);
			}
			void global::Umbrella.Web.Serialization.Json.IStaticSerializer.Serialize(global::Umbrella.Web.Serialization.Json.JsonWriter writer, object value)
			{
				// The object is cast to IEnumerable<T>, which covers List<T>, T[] and the listed
				// interfaces alike. A null value passes the cast and is written as JSON null by
				// SerializeCore.
				SerializeCore(writer, (global::System.Collections.Generic.IEnumerable<T>)value);
			}
			/// <summary>
			/// The six typed pairs below exist so that the cast in Holder&lt;X&gt;'s static
			/// constructor succeeds for each list-like X. Their bodies are identical forwards.
			/// </summary>
			global::System.Collections.Generic.List<T> global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::System.Collections.Generic.List<T>>.Deserialize(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out global::System.Nullable<char> overChar)
			{
				return DeserializeCore(reader, firstChar, out overChar);
			}
			void global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::System.Collections.Generic.List<T>>.Serialize(global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::System.Collections.Generic.List<T> value)
			{
				SerializeCore(writer, value);
			}
			global::System.Collections.Generic.IEnumerable<T> global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::System.Collections.Generic.IEnumerable<T>>.Deserialize(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out global::System.Nullable<char> overChar)
			{
				return DeserializeCore(reader, firstChar, out overChar);
			}
			void global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::System.Collections.Generic.IEnumerable<T>>.Serialize(global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::System.Collections.Generic.IEnumerable<T> value)
			{
				SerializeCore(writer, value);
			}
			global::System.Collections.Generic.ICollection<T> global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::System.Collections.Generic.ICollection<T>>.Deserialize(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out global::System.Nullable<char> overChar)
			{
				return DeserializeCore(reader, firstChar, out overChar);
			}
			void global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::System.Collections.Generic.ICollection<T>>.Serialize(global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::System.Collections.Generic.ICollection<T> value)
			{
				SerializeCore(writer, value);
			}
			global::System.Collections.Generic.IReadOnlyCollection<T> global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::System.Collections.Generic.IReadOnlyCollection<T>>.Deserialize(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out global::System.Nullable<char> overChar)
			{
				return DeserializeCore(reader, firstChar, out overChar);
			}
			void global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::System.Collections.Generic.IReadOnlyCollection<T>>.Serialize(global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::System.Collections.Generic.IReadOnlyCollection<T> value)
			{
				SerializeCore(writer, value);
			}
			global::System.Collections.Generic.IList<T> global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::System.Collections.Generic.IList<T>>.Deserialize(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out global::System.Nullable<char> overChar)
			{
				return DeserializeCore(reader, firstChar, out overChar);
			}
			void global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::System.Collections.Generic.IList<T>>.Serialize(global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::System.Collections.Generic.IList<T> value)
			{
				SerializeCore(writer, value);
			}
			global::System.Collections.Generic.IReadOnlyList<T> global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::System.Collections.Generic.IReadOnlyList<T>>.Deserialize(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out global::System.Nullable<char> overChar)
			{
				return DeserializeCore(reader, firstChar, out overChar);
			}
			void global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::System.Collections.Generic.IReadOnlyList<T>>.Serialize(global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<T> value)
			{
				SerializeCore(writer, value);
			}
			/// <summary>
			/// Reads a list once its first character is known. OpenCollection classifies the input:
			/// an array is read item by item, a single value becomes a one-item list, and any other
			/// result leaves instance null. With an Int32 element serializer, [1,2] gives a list of
			/// 1 and 2, and a bare 5 gives a list holding 5.
			/// </summary>
			private global::System.Collections.Generic.List<T> DeserializeCore(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out global::System.Nullable<char> overChar)
			{
				global::System.Collections.Generic.List<T> instance = null;
				// overChar is set here and then threaded through every element read, so a
				// character one step read ahead is passed on to the next read instead of being
				// lost.
				var collectionType = global::Umbrella.Web.Serialization.Json.JsonReaderExtension.OpenCollection(reader, firstChar, out overChar);
				if (collectionType == global::Umbrella.Web.Serialization.Json.JsonReaderExtension.CollectionType.SingleValue)
				{
					var tmp = new global::System.Collections.Generic.List<T>();
					var tmpItem = default(T);
					// Uses overChar.Value directly. On this branch the value's first character
					// must already be held in overChar, because nothing else reads it. If overChar
					// were null here, .Value would throw InvalidOperationException.
					tmpItem = _serializer.Deserialize(reader, overChar.Value, out overChar);
					tmp.Add(tmpItem);
					instance = tmp;
				}
				else if (collectionType == global::Umbrella.Web.Serialization.Json.JsonReaderExtension.CollectionType.Array)
				{
					var tmp = new global::System.Collections.Generic.List<T>();
					var tmpItem = default(T);
					// MoveToNextCollectionItem takes overChar by ref, so it sees any character the
					// previous element read past and may update it. The loop ends when it returns
					// false. If it returns false at once, the list stays empty but is still
					// returned, so an empty array gives an empty list rather than null.
					while (global::Umbrella.Web.Serialization.Json.JsonReaderExtension.MoveToNextCollectionItem(reader, ref overChar))
					{
						// A null overChar means the previous step left nothing read ahead. The
						// next non-whitespace character is then read from the reader instead, so
						// either way the element serializer receives its first character.
						tmpItem = _serializer.Deserialize(reader, overChar ?? global::Umbrella.Web.Serialization.Json.JsonReaderExtension.ReadNonWhiteSpaceChar(reader), out overChar);
						tmp.Add(tmpItem);
					}
					instance = tmp;
				}
				return instance;
			}
			/// <summary>
			/// Writes null as JSON null, an empty sequence as [], and otherwise the elements
			/// separated by commas. With three items the output is "[", item one, ",", item two,
			/// ",", item three, "]". The first element is written before the loop so that commas
			/// appear only between elements and never at the end.
			/// </summary>
			private void SerializeCore(global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::System.Collections.Generic.IEnumerable<T> value)
			{
				var collection = value;
				if (collection == null)
				{
					writer.WriteNullValue();
					return;
				}
				writer.Write('[');
				// The sequence is walked once through its enumerator, so a lazily produced
				// IEnumerable<T> is evaluated a single time during the write.
				var enumerator = collection.GetEnumerator();
				if (enumerator.MoveNext())
				{
					_serializer.Serialize(writer, enumerator.Current);
					while (enumerator.MoveNext())
					{
						writer.Write(',');
						_serializer.Serialize(writer, enumerator.Current);
					}
				}
				writer.Write(']');
			}
		}
		/// <summary>
		/// Adapts an element serializer to a JSON object whose property names are string keys.
		/// Reading returns a Dictionary&lt;string, T&gt; or null. Writing accepts any sequence of
		/// KeyValuePair&lt;string, T&gt;, which covers Dictionary, IDictionary and
		/// IReadOnlyDictionary, since all three enumerate such pairs.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
		private sealed class Generic_Dictionary_Serializer<T> : global::Umbrella.Web.Serialization.Json.IStaticSerializer, global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::System.Collections.Generic.Dictionary<global::System.String, T>>, global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::System.Collections.Generic.IDictionary<global::System.String, T>>, global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, T>>
		{
			private readonly global::Umbrella.Web.Serialization.Json.IStaticSerializer<T> _serializer;
			public Generic_Dictionary_Serializer(global::Umbrella.Web.Serialization.Json.IStaticSerializer<T> serializer)
			{
				this._serializer = serializer;
			}
			object global::Umbrella.Web.Serialization.Json.IStaticSerializer.Deserialize(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out global::System.Nullable<char> overChar)
			{
				return DeserializeCore(reader, firstChar, out overChar);
			}
			void global::Umbrella.Web.Serialization.Json.IStaticSerializer.Serialize(global::Umbrella.Web.Serialization.Json.JsonWriter writer, object value)
			{
				// The value is cast to the key/value sequence rather than to one dictionary type,
				// so any of the three dictionary types this class serves fits the cast. A null
				// value passes the cast and is written as JSON null.
				SerializeCore(writer, (global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<global::System.String, T>>)value);
			}
			global::System.Collections.Generic.Dictionary<global::System.String, T> global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::System.Collections.Generic.Dictionary<global::System.String, T>>.Deserialize(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out global::System.Nullable<char> overChar)
			{
				return DeserializeCore(reader, firstChar, out overChar);
			}
			void global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::System.Collections.Generic.Dictionary<global::System.String, T>>.Serialize(global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::System.Collections.Generic.Dictionary<global::System.String, T> value)
			{
				SerializeCore(writer, value);
			}
			global::System.Collections.Generic.IDictionary<global::System.String, T> global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::System.Collections.Generic.IDictionary<global::System.String, T>>.Deserialize(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out global::System.Nullable<char> overChar)
			{
				return DeserializeCore(reader, firstChar, out overChar);
			}
			void global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::System.Collections.Generic.IDictionary<global::System.String, T>>.Serialize(global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::System.Collections.Generic.IDictionary<global::System.String, T> value)
			{
				SerializeCore(writer, value);
			}
			global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, T> global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, T>>.Deserialize(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out global::System.Nullable<char> overChar)
			{
				return DeserializeCore(reader, firstChar, out overChar);
			}
			void global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, T>>.Serialize(global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, T> value)
			{
				SerializeCore(writer, value);
			}
			/// <summary>
			/// Reads a JSON object into a new dictionary. When OpenObject returns false, null is
			/// returned. Otherwise each property that MoveToNextProperty finds supplies tmpKey, and
			/// its value is read with the element serializer. With Int32 values, {"a":1,"b":2}
			/// gives the entries a=1 and b=2, and {} gives an empty dictionary.
			/// </summary>
			private global::System.Collections.Generic.Dictionary<global::System.String, T> DeserializeCore(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out global::System.Nullable<char> overChar)
			{
				global::System.Collections.Generic.Dictionary<global::System.String, T> instance = null;
				if (global::Umbrella.Web.Serialization.Json.JsonReaderExtension.OpenObject(reader, firstChar, out overChar))
				{
					var tmp = new global::System.Collections.Generic.Dictionary<global::System.String, T>();
					var tmpKey = default(global::System.String);
					// tmpKey is passed by ref and reused for every property. MoveToNextProperty
					// fills in the next name before the value is read, and overChar is threaded
					// through in the same way as in the list wrapper.
					while (global::Umbrella.Web.Serialization.Json.JsonReaderExtension.MoveToNextProperty(reader, ref overChar, ref tmpKey, false))
						tmp[tmpKey] = _serializer.Deserialize(reader, overChar ?? global::Umbrella.Web.Serialization.Json.JsonReaderExtension.ReadNonWhiteSpaceChar(reader), out overChar);
					instance = tmp;
				}
				return instance;
			}
			/// <summary>
			/// Writes "{", then each pair as a property name followed by its value, with commas
			/// only between pairs, then "}". A null dictionary writes JSON null and an empty one
			/// writes {}. Pairs appear in the order the source collection enumerates them.
			/// </summary>
			private void SerializeCore(global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<global::System.String, T>> value)
			{
				var collection = value;
				if (collection == null)
				{
					writer.WriteNullValue();
					return;
				}
				writer.Write('{');
				var enumerator = collection.GetEnumerator();
				if (enumerator.MoveNext())
				{
					// WritePropertyName writes the key, and the element serializer writes the
					// value directly after it. The same two steps follow every comma inside the
					// loop.
					writer.WritePropertyName(enumerator.Current.Key);
					_serializer.Serialize(writer, enumerator.Current.Value);
					while (enumerator.MoveNext())
					{
						writer.Write(',');
						writer.WritePropertyName(enumerator.Current.Key);
						_serializer.Serialize(writer, enumerator.Current.Value);
					}
				}
				writer.Write('}');
			}
		}
		/// <summary>
		/// Same reading and writing rules as the list wrapper, but the result is T[]. Items are
		/// gathered in a List&lt;T&gt; first because their count is unknown until the closing
		/// bracket, then copied into an array with ToArray.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Umbrella", "2.8.8555.0")]
		private sealed class Generic_Array_Serializer<T> : global::Umbrella.Web.Serialization.Json.IStaticSerializer, global::Umbrella.Web.Serialization.Json.IStaticSerializer<T[]>
		{
			private readonly global::Umbrella.Web.Serialization.Json.IStaticSerializer<T> _serializer;
			public Generic_Array_Serializer(global::Umbrella.Web.Serialization.Json.IStaticSerializer<T> serializer)
			{
				this._serializer = serializer;
			}
			object global::Umbrella.Web.Serialization.Json.IStaticSerializer.Deserialize(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out global::System.Nullable<char> overChar)
			{
				return DeserializeCore(reader, firstChar, out overChar);
			}
			void global::Umbrella.Web.Serialization.Json.IStaticSerializer.Serialize(global::Umbrella.Web.Serialization.Json.JsonWriter writer, object value)
			{
				// An array is an IEnumerable<T>, so the shared SerializeCore needs no
				// array-specific code. Null passes the cast and is written as JSON null.
				SerializeCore(writer, (global::System.Collections.Generic.IEnumerable<T>)value);
			}
			T[] global::Umbrella.Web.Serialization.Json.IStaticSerializer<T[]>.Deserialize(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out global::System.Nullable<char> overChar)
			{
				return DeserializeCore(reader, firstChar, out overChar);
			}
			void global::Umbrella.Web.Serialization.Json.IStaticSerializer<T[]>.Serialize(global::Umbrella.Web.Serialization.Json.JsonWriter writer, T[] value)
			{
				SerializeCore(writer, value);
			}
			/// <summary>
			/// Classifies the input as the list version does. An array gives an array of its items,
			/// a single value gives a one-element array, and any other result gives null. When the
			/// item loop finds nothing, the result is a zero-length array.
			/// </summary>
			private T[] DeserializeCore(global::Umbrella.Web.Serialization.Json.JsonReader reader, char firstChar, out global::System.Nullable<char> overChar)
			{
				T[] instance = null;
				var collectionType = global::Umbrella.Web.Serialization.Json.JsonReaderExtension.OpenCollection(reader, firstChar, out overChar);
				if (collectionType == global::Umbrella.Web.Serialization.Json.JsonReaderExtension.CollectionType.SingleValue)
				{
					var tmp = new global::System.Collections.Generic.List<T>();
					var tmpItem = default(T);
					// As in the list wrapper, this branch depends on OpenCollection having placed
					// the value's first character in overChar.
					tmpItem = _serializer.Deserialize(reader, overChar.Value, out overChar);
					tmp.Add(tmpItem);
					instance = tmp.ToArray();
				}
				else if (collectionType == global::Umbrella.Web.Serialization.Json.JsonReaderExtension.CollectionType.Array)
				{
					var tmp = new global::System.Collections.Generic.List<T>();
					var tmpItem = default(T);
					while (global::Umbrella.Web.Serialization.Json.JsonReaderExtension.MoveToNextCollectionItem(reader, ref overChar))
					{
						tmpItem = _serializer.Deserialize(reader, overChar ?? global::Umbrella.Web.Serialization.Json.JsonReaderExtension.ReadNonWhiteSpaceChar(reader), out overChar);
						tmp.Add(tmpItem);
					}
					// ToArray copies the gathered items into a new array whose length equals the
					// item count. The temporary list is not kept.
					instance = tmp.ToArray();
				}
				return instance;
			}
			/// <summary>
			/// Produces the same output form as the list wrapper: "[", the elements separated by
			/// commas, "]". A null array is written as JSON null.
			/// </summary>
			private void SerializeCore(global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::System.Collections.Generic.IEnumerable<T> value)
			{
				var collection = value;
				if (collection == null)
				{
					writer.WriteNullValue();
					return;
				}
				writer.Write('[');
				var enumerator = collection.GetEnumerator();
				if (enumerator.MoveNext())
				{
					_serializer.Serialize(writer, enumerator.Current);
					while (enumerator.MoveNext())
					{
						writer.Write(',');
						_serializer.Serialize(writer, enumerator.Current);
					}
				}
				writer.Write(']');
			}
		}
	}
}
