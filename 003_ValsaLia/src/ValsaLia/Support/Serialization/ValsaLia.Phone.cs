using velneNex.Umbrella.Extensions;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization {
    /// <summary>
    ///Serializer of type `ValsaLia.Client.Contracts.ResponseData &lt; ValsaLia.Client.Contracts.LeaderboardData[]&gt;`
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute ( "Umbrella", "2.8.8555.0")]
    public sealed class ResponseDataOfArrayOfValsaLiaClientContracts_LeaderboardData_StaticJsonSerializer : global::Umbrella.Web.Serialization.Json.StaticJsonSerializerBase<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.LeaderboardData[]>> {

        private static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.LeaderboardData[]>> _instance;

        /// <summary>
        /// Keys are matched with OrdinalIgnoreCase, so "status", "Status" and "STATUS" all map to
        /// 0. The numbers are only switch labels in ReadProperty and must stay in step with its
        /// cases.
        /// </summary>
        private static readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap = new global::System.Collections.Generic.Dictionary<string, int> ( 2, global::System.StringComparer.OrdinalIgnoreCase ) {
                        {"STATUS", 0},
                        {"DATA", 1}
                };

        /// <summary>
        ///Protect constructor in case a singleton is used as base class
        ///</summary>
        public ResponseDataOfArrayOfValsaLiaClientContracts_LeaderboardData_StaticJsonSerializer () : base ( false ) {
        }

        /// <summary>
        ///Gets the singleton for the ResponseDataOfArrayOfValsaLiaClientContracts_LeaderboardData_StaticJsonSerializer serializer
        ///</summary>
        public static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.LeaderboardData[]>> Instance {
            // The instance is created on first access and then reused by every later caller,
            // including other serializers that nest this type.
            get {
                return _instance ?? (_instance = new global::ValsaLia.Support.Serialization.ResponseDataOfArrayOfValsaLiaClientContracts_LeaderboardData_StaticJsonSerializer (  ));
            }
        }

        /// <summary>
        ///Reads a value from the specified `propertyName` and puts it in `value`.
        ///</summary>
        /// <param name="entity">Instance to write to</param>
        /// <param name="propertyName">Property name</param>
        /// <param name="reader">Reader to get value from</param>
        /// <param name="overChar">if a value is set, over-read character in stream</param>
        /// <exception cref="global::Umbrella.Exceptions.SerializationException">The reader is not currently set on the right position or the type doesn&apos;t match with the serializer.</exception>
        protected override void ReadProperty ( global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.LeaderboardData[]> entity, string propertyName, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar ) {
            // A name missing from the map gives -1, which falls to the default branch. SkipItem
            // there consumes the whole unknown value, nested objects included, so the reader ends
            // on the next property and not inside the skipped one.
            switch ( _propertyMap.GetValueOrDefault ( propertyName, -1 ) ) {
                case 0:
                    ReadStatusValue ( entity, reader, out overChar );
                    break;
                case 1:
                    ReadDataValue ( entity, reader, out overChar );
                    break;
                default:
                    // The skip still sets overChar, because the caller expects every branch to
                    // report the character it read past.
                    reader.SkipItem ( out overChar );
                    break;
            }

        }

        ///<summary>
        ///Read `Status` value and set it in `value`.
        ///</summary>
        ///<param name="entity">ResponseData&lt; LeaderboardData[]&gt; instance to write to</param>
        /// <param name="reader">Reader to get value from</param>
        /// <param name="overChar">if a value is set, over-red character in stream</param>
        /// <exception cref="global::Umbrella.Exceptions.SerializationException">The reader is not currently set on the right position or the type doesn&apos;t match with the serializer.</exception>
        private void ReadStatusValue ( global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.LeaderboardData[]> entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar ) {
            // Status is handed to the ResponseStatusData serializer together with the first
            // non-blank character, so that serializer begins on the value's opening token rather
            // than on whitespace.
            entity.Status = global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer.Instance.Deserialize ( reader, reader.ReadNonWhiteSpaceChar (  ), out overChar );
        }

        ///<summary>
        ///Read `Data` value and set it in `value`.
        ///</summary>
        ///<param name="entity">ResponseData&lt; LeaderboardData[]&gt; instance to write to</param>
        /// <param name="reader">Reader to get value from</param>
        /// <param name="overChar">if a value is set, over-red character in stream</param>
        /// <exception cref="global::Umbrella.Exceptions.SerializationException">The reader is not currently set on the right position or the type doesn&apos;t match with the serializer.</exception>
        private void ReadDataValue ( global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.LeaderboardData[]> entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar ) {
            // OpenCollection consumes the opening token and reports which kind of collection
            // follows. overChar carries any character it read ahead, and the item reads below
            // start from that character.
            var collection = reader.OpenCollection ( reader.ReadNonWhiteSpaceChar (  ), out overChar );
            switch ( collection ) {
                    case global::Umbrella.Web.Serialization.Json.JsonReaderExtension.CollectionType.SingleItem: {
                            var list = new global::System.Collections.Generic.List<global::ValsaLia.Client.Contracts.LeaderboardData> (  );
                            global::ValsaLia.Client.Contracts.LeaderboardData item = null;
                            item = global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_LeaderboardData_StaticJsonSerializer.Instance.Deserialize ( reader, overChar.Value, out overChar );
                            list.Add ( item );
                            entity.Data = list.ToArray (  );
                            break;
                        }
                    // Items are read until MoveToNextCollectionItem returns false. For an empty
                    // list such as [], the loop never runs and Data becomes a zero-length array,
                    // not null.
                    case global::Umbrella.Web.Serialization.Json.JsonReaderExtension.CollectionType.MultidimensionalArray: {
                            var list = new global::System.Collections.Generic.List<global::ValsaLia.Client.Contracts.LeaderboardData> (  );
                            global::ValsaLia.Client.Contracts.LeaderboardData item = null;
                            while ( reader.MoveToNextCollectionItem ( ref overChar ) ) {
                                // If the previous step already read ahead, overChar holds that
                                // character and is reused. Otherwise a fresh non-blank character
                                // is read. Reading a fresh one in both cases would drop a
                                // character and misalign the item parse.
                                item = global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_LeaderboardData_StaticJsonSerializer.Instance.Deserialize ( reader, ( overChar ?? reader.ReadNonWhiteSpaceChar (  ) ), out overChar );
                                list.Add ( item );
                            }
                            // The list is copied into an array only after the loop ends. If an
                            // item throws partway through, Data keeps its earlier value instead of
                            // holding a partial list.
                            entity.Data = list.ToArray (  );
                            break;
                        }
            }
        }

        /// <summary>
        ///Serializes a ValsaLia.Client.Contracts.ResponseData&lt;ValsaLia.Client.Contracts.LeaderboardData[]&gt; value
        ///</summary>
        /// <param name="writer">Json writer to write to</param>
        /// <param name="entity">A ValsaLia.Client.Contracts.ResponseData&lt;ValsaLia.Client.Contracts.LeaderboardData[]&gt; value</param>
        /// <exception cref="global::System.IO.IOException">Writer couldn&apos;t write in its container</exception>
        protected override void SerializeCore ( global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.LeaderboardData[]> entity ) {
            // A null response is written as the JSON literal null, not as an empty object, so a
            // reader gets back null rather than an instance with no fields set.
            if ( entity == null ) {
                writer.WriteNullValue (  );
                return;
            }
            // The object is closed when the using block disposes it, which also happens if a
            // nested serializer throws.
            using ( var obj = writer.OpenObject (  ) ) {
                // A null Status is left out entirely, so on a round trip the field stays absent
                // rather than coming back as an explicit null.
                if ( entity.Status != null ) {
                    obj.WritePropertyName ( "Status" );
                    global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer.Instance.Serialize ( writer, entity.Status );
                }
                // A null Data array is omitted, while an empty one is written as []. The reader
                // turns [] back into an empty array, so null and empty stay distinct.
                if ( entity.Data != null ) {
                    obj.WritePropertyName ( "Data" );
                    writer.Write ( '[' );
                    var enumerator = entity.Data.GetEnumerator (  );
                    // The first element is written with no leading comma, and each later one gets
                    // a comma before it. For example, three entries give "[a,b,c]" and zero
                    // entries give "[]".
                    if ( enumerator.MoveNext (  ) ) {
                        // A null element is written as null in its slot, so array positions are
                        // kept: [x, null, y] still has three entries.
                        if ( enumerator.Current == null ) {
                            writer.WriteNullValue (  );
                        }
                        else {
                            global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_LeaderboardData_StaticJsonSerializer.Instance.Serialize ( writer, (global::ValsaLia.Client.Contracts.LeaderboardData)enumerator.Current );
                        }
                        while ( enumerator.MoveNext (  ) ) {
                            writer.Write ( ',' );
                            if ( enumerator.Current == null ) {
                                writer.WriteNullValue (  );
                            }
                            else {
                                global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_LeaderboardData_StaticJsonSerializer.Instance.Serialize ( writer, (global::ValsaLia.Client.Contracts.LeaderboardData)enumerator.Current );
                            }
                        }
                    }
                    // The closing bracket is written in every case, so an empty array still
                    // produces balanced JSON.
                    writer.Write ( ']' );
                }
            }
        }
    }

    /// <summary>
    ///Serializer of type `velneNex.Umbrella.Components.Social.Entities.GoogleImage`
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute ( "Umbrella", "2.8.8555.0")]
    public sealed class velneNexUmbrellaComponentsSocialEntities_GoogleImage_StaticJsonSerializer : global::Umbrella.Web.Serialization.Json.StaticJsonSerializerBase<global::velneNex.Umbrella.Components.Social.Entities.GoogleImage> {

        private static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::velneNex.Umbrella.Components.Social.Entities.GoogleImage> _instance;

        /// <summary>
        /// Maps IsDefault and Url. The lookup ignores case, so "url" from the server also matches.
        /// </summary>
        private static readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap = new global::System.Collections.Generic.Dictionary<string, int> ( 2, global::System.StringComparer.OrdinalIgnoreCase ) {
                        {"ISDEFAULT", 0},
                        {"URL", 1}
                };

        /// <summary>
        ///Protect constructor in case a singleton is used as base class
        ///</summary>
        public velneNexUmbrellaComponentsSocialEntities_GoogleImage_StaticJsonSerializer () : base ( false ) {
        }

        /// <summary>
        ///Gets the singleton for the velneNexUmbrellaComponentsSocialEntities_GoogleImage_StaticJsonSerializer serializer
        ///</summary>
        public static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::velneNex.Umbrella.Components.Social.Entities.GoogleImage> Instance {
            get {
                return _instance ?? (_instance = new global::ValsaLia.Support.Serialization.velneNexUmbrellaComponentsSocialEntities_GoogleImage_StaticJsonSerializer (  ));
            }
        }

        /// <summary>
        ///Reads a value from the specified `propertyName` and puts it in `value`.
        ///</summary>
        /// <param name="entity">Instance to write to</param>
        /// <param name="propertyName">Property name</param>
        /// <param name="reader">Reader to get value from</param>
        /// <param name="overChar">if a value is set, over-read character in stream</param>
        /// <exception cref="global::Umbrella.Exceptions.SerializationException">The reader is not currently set on the right position or the type doesn&apos;t match with the serializer.</exception>
        protected override void ReadProperty ( global::velneNex.Umbrella.Components.Social.Entities.GoogleImage entity, string propertyName, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar ) {
            // Unknown image fields fall to SkipItem, so extra data from the provider does not
            // break parsing.
            switch ( _propertyMap.GetValueOrDefault ( propertyName, -1 ) ) {
                case 0:
                    ReadIsDefaultValue ( entity, reader, out overChar );
                    break;
                case 1:
                    ReadUrlValue ( entity, reader, out overChar );
                    break;
                default:
                    reader.SkipItem ( out overChar );
                    break;
            }

        }

        ///<summary>
        ///Read `IsDefault` value and set it in `value`.
        ///</summary>
        ///<param name="entity">GoogleImage instance to write to</param>
        /// <param name="reader">Reader to get value from</param>
        /// <param name="overChar">if a value is set, over-red character in stream</param>
        /// <exception cref="global::Umbrella.Exceptions.SerializationException">The reader is not currently set on the right position or the type doesn&apos;t match with the serializer.</exception>
        private void ReadIsDefaultValue ( global::velneNex.Umbrella.Components.Social.Entities.GoogleImage entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar ) {
            // The boolean read is cast to bool and stored directly, so the JSON value must be true
            // or false for this property.
            entity.IsDefault = (bool)reader.ReadBoolean ( reader.ReadNonWhiteSpaceChar (  ), out overChar );
        }

        ///<summary>
        ///Read `Url` value and set it in `value`.
        ///</summary>
        ///<param name="entity">GoogleImage instance to write to</param>
        /// <param name="reader">Reader to get value from</param>
        /// <param name="overChar">if a value is set, over-red character in stream</param>
        /// <exception cref="global::Umbrella.Exceptions.SerializationException">The reader is not currently set on the right position or the type doesn&apos;t match with the serializer.</exception>
        private void ReadUrlValue ( global::velneNex.Umbrella.Components.Social.Entities.GoogleImage entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar ) {
            // Url is read as a string. It is only written back out when non-null.
            entity.Url = reader.ReadString ( reader.ReadNonWhiteSpaceChar (  ), out overChar );
        }

        /// <summary>
        ///Serializes a velneNex.Umbrella.Components.Social.Entities.GoogleImage value
        ///</summary>
        /// <param name="writer">Json writer to write to</param>
        /// <param name="entity">A velneNex.Umbrella.Components.Social.Entities.GoogleImage value</param>
        /// <exception cref="global::System.IO.IOException">Writer couldn&apos;t write in its container</exception>
        protected override void SerializeCore ( global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::velneNex.Umbrella.Components.Social.Entities.GoogleImage entity ) {
            // The cast to object makes this a reference check, so any == operator that GoogleImage
            // defines plays no part in the null test.
            if ( (object)entity == null ) {
                writer.WriteNullValue (  );
                return;
            }
            using ( var obj = writer.OpenObject (  ) ) {
                // IsDefault is always written, even when false, because a bool has no null form to
                // omit.
                obj.WritePropertyName ( "IsDefault" );
                writer.Write ( entity.IsDefault );
                if ( entity.Url != null ) {
                    obj.WritePropertyName ( "Url" );
                    writer.WriteStringValue ( entity.Url );
                }
            }
        }
    }

    /// <summary>
    ///Serializer of type `ValsaLia.Client.Contracts.CampaignsData`
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute ( "Umbrella", "2.8.8555.0")]
    public sealed class ValsaLiaClientContracts_CampaignsData_StaticJsonSerializer : global::Umbrella.Web.Serialization.Json.StaticJsonSerializerBase<global::ValsaLia.Client.Contracts.CampaignsData> {

        private static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Client.Contracts.CampaignsData> _instance;

        /// <summary>
        /// The two keys map Active and Inactive to separate readers. Matching ignores case like the
        /// other maps.
        /// </summary>
        private static readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap = new global::System.Collections.Generic.Dictionary<string, int> ( 2, global::System.StringComparer.OrdinalIgnoreCase ) {
                        {"ACTIVE", 0},
                        {"INACTIVE", 1}
                };

        /// <summary>
        ///Protect constructor in case a singleton is used as base class
        ///</summary>
        public ValsaLiaClientContracts_CampaignsData_StaticJsonSerializer () : base ( false ) {
        }

        /// <summary>
        ///Gets the singleton for the ValsaLiaClientContracts_CampaignsData_StaticJsonSerializer serializer
        ///</summary>
        public static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Client.Contracts.CampaignsData> Instance {
            get {
                return _instance ?? (_instance = new global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_CampaignsData_StaticJsonSerializer (  ));
            }
        }

        /// <summary>
        ///Reads a value from the specified `propertyName` and puts it in `value`.
        ///</summary>
        /// <param name="entity">Instance to write to</param>
        /// <param name="propertyName">Property name</param>
        /// <param name="reader">Reader to get value from</param>
        /// <param name="overChar">if a value is set, over-read character in stream</param>
        /// <exception cref="global::Umbrella.Exceptions.SerializationException">The reader is not currently set on the right position or the type doesn&apos;t match with the serializer.</exception>
        protected override void ReadProperty ( global::ValsaLia.Client.Contracts.CampaignsData entity, string propertyName, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar ) {
            switch ( _propertyMap.GetValueOrDefault ( propertyName, -1 ) ) {
                case 0:
                    ReadActiveValue ( entity, reader, out overChar );
                    break;
                case 1:
                    ReadInactiveValue ( entity, reader, out overChar );
                    break;
                default:
                    reader.SkipItem ( out overChar );
                    break;
            }

        }

        ///<summary>
        ///Read `Active` value and set it in `value`.
        ///</summary>
        ///<param name="entity">CampaignsData instance to write to</param>
        /// <param name="reader">Reader to get value from</param>
        /// <param name="overChar">if a value is set, over-red character in stream</param>
        /// <exception cref="global::Umbrella.Exceptions.SerializationException">The reader is not currently set on the right position or the type doesn&apos;t match with the serializer.</exception>
        private void ReadActiveValue ( global::ValsaLia.Client.Contracts.CampaignsData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar ) {
            var collection = reader.OpenCollection ( reader.ReadNonWhiteSpaceChar (  ), out overChar );
            switch ( collection ) {
                    case global::Umbrella.Web.Serialization.Json.JsonReaderExtension.CollectionType.SingleItem: {
                            var list = new global::System.Collections.Generic.List<global::ValsaLia.Client.Contracts.CampaignData> (  );
                            global::ValsaLia.Client.Contracts.CampaignData item = null;
                            item = global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_CampaignData_StaticJsonSerializer.Instance.Deserialize ( reader, overChar.Value, out overChar );
                            list.Add ( item );
                            entity.Active = list.ToArray (  );
                            break;
                        }
                    case global::Umbrella.Web.Serialization.Json.JsonReaderExtension.CollectionType.MultidimensionalArray: {
                            var list = new global::System.Collections.Generic.List<global::ValsaLia.Client.Contracts.CampaignData> (  );
                            global::ValsaLia.Client.Contracts.CampaignData item = null;
                            // This follows the same loop as the Data reader. An empty list yields
                            // a zero-length Active array.
                            while ( reader.MoveToNextCollectionItem ( ref overChar ) ) {
                                // Reuses the read-ahead character when there is one, so the next
                                // campaign starts on its first token.
                                item = global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_CampaignData_StaticJsonSerializer.Instance.Deserialize ( reader, ( overChar ?? reader.ReadNonWhiteSpaceChar (  ) ), out overChar );
                                list.Add ( item );
                            }
                            entity.Active = list.ToArray (  );
                            break;
                        }
            }
        }

        ///<summary>
        ///Read `Inactive` value and set it in `value`.
        ///</summary>
        ///<param name="entity">CampaignsData instance to write to</param>
        /// <param name="reader">Reader to get value from</param>
        /// <param name="overChar">if a value is set, over-red character in stream</param>
        /// <exception cref="global::Umbrella.Exceptions.SerializationException">The reader is not currently set on the right position or the type doesn&apos;t match with the serializer.</exception>
        private void ReadInactiveValue ( global::ValsaLia.Client.Contracts.CampaignsData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar ) {
            var collection = reader.OpenCollection ( reader.ReadNonWhiteSpaceChar (  ), out overChar );
            switch ( collection ) {
                    case global::Umbrella.Web.Serialization.Json.JsonReaderExtension.CollectionType.SingleItem: {
                            var list = new global::System.Collections.Generic.List<global::ValsaLia.Client.Contracts.CampaignData> (  );
                            global::ValsaLia.Client.Contracts.CampaignData item = null;
                            item = global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_CampaignData_StaticJsonSerializer.Instance.Deserialize ( reader, overChar.Value, out overChar );
                            list.Add ( item );
                            entity.Inactive = list.ToArray (  );
                            break;
                        }
                    case global::Umbrella.Web.Serialization.Json.JsonReaderExtension.CollectionType.MultidimensionalArray: {
                            var list = new global::System.Collections.Generic.List<global::ValsaLia.Client.Contracts.CampaignData> (  );
                            global::ValsaLia.Client.Contracts.CampaignData item = null;
                            // The Inactive list is parsed the same way as Active but stored
                            // separately. The two never share an array.
                            while ( reader.MoveToNextCollectionItem ( ref overChar ) ) {
                                item = global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_CampaignData_StaticJsonSerializer.Instance.Deserialize ( reader, ( overChar ?? reader.ReadNonWhiteSpaceChar (  ) ), out overChar );
                                list.Add ( item );
                            }
                            entity.Inactive = list.ToArray (  );
                            break;
                        }
            }
        }

        /// <summary>
        ///Serializes a ValsaLia.Client.Contracts.CampaignsData value
        ///</summary>
        /// <param name="writer">Json writer to write to</param>
        /// <param name="entity">A ValsaLia.Client.Contracts.CampaignsData value</param>
        /// <exception cref="global::System.IO.IOException">Writer couldn&apos;t write in its container</exception>
        protected override void SerializeCore ( global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::ValsaLia.Client.Contracts.CampaignsData entity ) {
            if ( entity == null ) {
                writer.WriteNullValue (  );
                return;
            }
            using ( var obj = writer.OpenObject (  ) ) {
                // Active and Inactive are each written only when non-null. One list can appear
                // without the other, and the reader leaves the missing one untouched.
                if ( entity.Active != null ) {
                    obj.WritePropertyName ( "Active" );
                    writer.Write ( '[' );
                    var enumerator = entity.Active.GetEnumerator (  );
                    // The comma goes only between items, giving "[a,b]" for two campaigns and "[]"
                    // for none.
                    if ( enumerator.MoveNext (  ) ) {
                        if ( enumerator.Current == null ) {
                            writer.WriteNullValue (  );
                        }
                        else {
                            global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_CampaignData_StaticJsonSerializer.Instance.Serialize ( writer, (global::ValsaLia.Client.Contracts.CampaignData)enumerator.Current );
                        }
                        while ( enumerator.MoveNext (  ) ) {
                            writer.Write ( ',' );
                            if ( enumerator.Current == null ) {
                                writer.WriteNullValue (  );
                            }
                            else {
                                global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_CampaignData_StaticJsonSerializer.Instance.Serialize ( writer, (global::ValsaLia.Client.Contracts.CampaignData)enumerator.Current );
                            }
                        }
                    }
                    writer.Write ( ']' );
                }
                if ( entity.Inactive != null ) {
                    obj.WritePropertyName ( "Inactive" );
                    writer.Write ( '[' );
                    var enumerator = entity.Inactive.GetEnumerator (  );
                    // Same separator rule for the Inactive list. Null campaigns are kept as null
                    // entries.
                    if ( enumerator.MoveNext (  ) ) {
                        if ( enumerator.Current == null ) {
                            writer.WriteNullValue (  );
                        }
                        else {
                            global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_CampaignData_StaticJsonSerializer.Instance.Serialize ( writer, (global::ValsaLia.Client.Contracts.CampaignData)enumerator.Current );
                        }
                        while ( enumerator.MoveNext (  ) ) {
                            writer.Write ( ',' );
                            if ( enumerator.Current == null ) {
                                writer.WriteNullValue (  );
                            }
                            else {
                                global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_CampaignData_StaticJsonSerializer.Instance.Serialize ( writer, (global::ValsaLia.Client.Contracts.CampaignData)enumerator.Current );
                            }
                        }
                    }
                    writer.Write ( ']' );
                }
            }
        }
    }

    /// <summary>
    ///Serializer of type `velneNex.Umbrella.Components.Social.Entities.FacebookUser`
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute ( "Umbrella", "2.8.8555.0")]
    public sealed class velneNexUmbrellaComponentsSocialEntities_FacebookUser_StaticJsonSerializer : global::Umbrella.Web.Serialization.Json.StaticJsonSerializerBase<global::velneNex.Umbrella.Components.Social.Entities.FacebookUser> {

        private static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::velneNex.Umbrella.Components.Social.Entities.FacebookUser> _instance;

        /// <summary>
        /// The FacebookUser map holds three keys, Name, Email and Id, matched without regard to
        /// case.
        /// </summary>
        private static readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap = new global::System.Collections.Generic.Dictionary<string, int> ( 3, global::System.StringComparer.OrdinalIgnoreCase ) {
                        {"NAME", 0},
                        {"EMAIL", 1},
                        {"ID", 2}
                };

        /// <summary>
        ///Protect constructor in case a singleton is used as base class
        ///</summary>
        public velneNexUmbrellaComponentsSocialEntities_FacebookUser_StaticJsonSerializer () : base ( false ) {
        }

        /// <summary>
        ///Gets the singleton for the velneNexUmbrellaComponentsSocialEntities_FacebookUser_StaticJsonSerializer serializer
        ///</summary>
        public static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::velneNex.Umbrella.Components.Social.Entities.FacebookUser> Instance {
            get {
                return _instance ?? (_instance = new global::ValsaLia.Support.Serialization.velneNexUmbrellaComponentsSocialEntities_FacebookUser_StaticJsonSerializer (  ));
            }
        }

        /// <summary>
        ///Reads a value from the specified `propertyName` and puts it in `value`.
        ///</summary>
        /// <param name="entity">Instance to write to</param>
        /// <param name="propertyName">Property name</param>
        /// <param name="reader">Reader to get value from</param>
        /// <param name="overChar">if a value is set, over-read character in stream</param>
        /// <exception cref="global::Umbrella.Exceptions.SerializationException">The reader is not currently set on the right position or the type doesn&apos;t match with the serializer.</exception>
        protected override void ReadProperty ( global::velneNex.Umbrella.Components.Social.Entities.FacebookUser entity, string propertyName, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar ) {
            // Dispatches by the map's number. Cases 0, 1 and 2 must match the order of the map's
            // entries.
            switch ( _propertyMap.GetValueOrDefault ( propertyName, -1 ) ) {
                case 0:
                    ReadNameValue ( entity, reader, out overChar );
                    break;
                case 1:
                    ReadEmailValue ( entity, reader, out overChar );
                    break;
                case 2:
                    ReadIdValue ( entity, reader, out overChar );
                    break;
                default:
                    reader.SkipItem ( out overChar );
                    break;
            }

        }

        ///<summary>
        ///Read `Name` value and set it in `value`.
        ///</summary>
        ///<param name="entity">FacebookUser instance to write to</param>
        /// <param name="reader">Reader to get value from</param>
        /// <param name="overChar">if a value is set, over-red character in stream</param>
        /// <exception cref="global::Umbrella.Exceptions.SerializationException">The reader is not currently set on the right position or the type doesn&apos;t match with the serializer.</exception>
        private void ReadNameValue ( global::velneNex.Umbrella.Components.Social.Entities.FacebookUser entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar ) {
            entity.Name = reader.ReadString ( reader.ReadNonWhiteSpaceChar (  ), out overChar );
        }

        ///<summary>
        ///Read `Email` value and set it in `value`.
        ///</summary>
        ///<param name="entity">FacebookUser instance to write to</param>
        /// <param name="reader">Reader to get value from</param>
        /// <param name="overChar">if a value is set, over-red character in stream</param>
        /// <exception cref="global::Umbrella.Exceptions.SerializationException">The reader is not currently set on the right position or the type doesn&apos;t match with the serializer.</exception>
        private void ReadEmailValue ( global::velneNex.Umbrella.Components.Social.Entities.FacebookUser entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar ) {
            entity.Email = reader.ReadString ( reader.ReadNonWhiteSpaceChar (  ), out overChar );
        }

        ///<summary>
        ///Read `Id` value and set it in `value`.
        ///</summary>
        ///<param name="entity">FacebookUser instance to write to</param>
        /// <param name="reader">Reader to get value from</param>
        /// <param name="overChar">if a value is set, over-red character in stream</param>
        /// <exception cref="global::Umbrella.Exceptions.SerializationException">The reader is not currently set on the right position or the type doesn&apos;t match with the serializer.</exception>
        private void ReadIdValue ( global::velneNex.Umbrella.Components.Social.Entities.FacebookUser entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar ) {
            ((global::velneNex.Umbrella.Components.Social.Entities.SocialUser)entity).Id = reader.ReadString ( reader.ReadNonWhiteSpaceChar (  ), out overChar );
        }

        /// <summary>
        ///Serializes a velneNex.Umbrella.Components.Social.Entities.FacebookUser value
        ///</summary>
        /// <param name="writer">Json writer to write to</param>
        /// <param name="entity">A velneNex.Umbrella.Components.Social.Entities.FacebookUser value</param>
        /// <exception cref="global::System.IO.IOException">Writer couldn&apos;t write in its container</exception>
        protected override void SerializeCore ( global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::velneNex.Umbrella.Components.Social.Entities.FacebookUser entity ) {
            // A reference null check, unaffected by any operator overload on FacebookUser.
            if ( (object)entity == null ) {
                writer.WriteNullValue (  );
                return;
            }
            using ( var obj = writer.OpenObject (  ) ) {
                if ( entity.Name != null ) {
                    obj.WritePropertyName ( "Name" );
                    writer.WriteStringValue ( entity.Name );
                }
                if ( entity.Email != null ) {
                    obj.WritePropertyName ( "Email" );
                    writer.WriteStringValue ( entity.Email );
                }
                // Id is read through a SocialUser cast, so the member used is the one declared on
                // SocialUser. The same cast is used when reading, so both directions touch the
                // same property.
                var id = ((global::velneNex.Umbrella.Components.Social.Entities.SocialUser)entity).Id;
                // A null Id is omitted, matching how Name and Email are handled.
                if ( id != null ) {
                    obj.WritePropertyName ( "Id" );
                    writer.WriteStringValue ( id );
                }
            }
        }
    }

    /// <summary>
    ///Serializer of type `ValsaLia.Client.Contracts.LeaderboardData`
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute ( "Umbrella", "2.8.8555.0")]
    public sealed class ValsaLiaClientContracts_LeaderboardData_StaticJsonSerializer : global::Umbrella.Web.Serialization.Json.StaticJsonSerializerBase<global::ValsaLia.Client.Contracts.LeaderboardData> {

        private static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Client.Contracts.LeaderboardData> _instance;

        /// <summary>
        /// Six keys cover the leaderboard fields. Any other incoming field, whatever its case, is
        /// skipped.
        /// </summary>
        private static readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap = new global::System.Collections.Generic.Dictionary<string, int> ( 6, global::System.StringComparer.OrdinalIgnoreCase ) {
                        {"CAMPAIGNID", 0},
                        {"USER", 1},
                        {"SCOPE", 2},
                        {"RANK", 3},
                        {"POINTS", 4},
                        {"VIDEO", 5}
                };

        /// <summary>
        ///Protect constructor in case a singleton is used as base class
        ///</summary>
        public ValsaLiaClientContracts_LeaderboardData_StaticJsonSerializer () : base ( false ) {
        }

        /// <summary>
        ///Gets the singleton for the ValsaLiaClientContracts_LeaderboardData_StaticJsonSerializer serializer
        ///</summary>
        public static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Client.Contracts.LeaderboardData> Instance {
            get {
                return _instance ?? (_instance = new global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_LeaderboardData_StaticJsonSerializer (  ));
            }
        }

        /// <summary>
        ///Reads a value from the specified `propertyName` and puts it in `value`.
        ///</summary>
        /// <param name="entity">Instance to write to</param>
        /// <param name="propertyName">Property name</param>
        /// <param name="reader">Reader to get value from</param>
        /// <param name="overChar">if a value is set, over-read character in stream</param>
        /// <exception cref="global::Umbrella.Exceptions.SerializationException">The reader is not currently set on the right position or the type doesn&apos;t match with the serializer.</exception>
        protected override void ReadProperty ( global::ValsaLia.Client.Contracts.LeaderboardData entity, string propertyName, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar ) {
            // The case numbers here match the map entries in order: 0 is CampaignId through 5 is
            // Video.
            switch ( _propertyMap.GetValueOrDefault ( propertyName, -1 ) ) {
                case 0:
                    ReadCampaignIdValue ( entity, reader, out overChar );
                    break;
                case 1:
                    ReadUserValue ( entity, reader, out overChar );
                    break;
                case 2:
                    ReadScopeValue ( entity, reader, out overChar );
                    break;
                case 3:
                    ReadRankValue ( entity, reader, out overChar );
                    break;
                case 4:
                    ReadPointsValue ( entity, reader, out overChar );
                    break;
                case 5:
                    ReadVideoValue ( entity, reader, out overChar );
                    break;
                default:
                    reader.SkipItem ( out overChar );
                    break;
            }

        }

        ///<summary>
        ///Read `CampaignId` value and set it in `value`.
        ///</summary>
        ///<param name="entity">LeaderboardData instance to write to</param>
        /// <param name="reader">Reader to get value from</param>
        /// <param name="overChar">if a value is set, over-red character in stream</param>
        /// <exception cref="global::Umbrella.Exceptions.SerializationException">The reader is not currently set on the right position or the type doesn&apos;t match with the serializer.</exception>
        private void ReadCampaignIdValue ( global::ValsaLia.Client.Contracts.LeaderboardData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar ) {
            entity.CampaignId = reader.ReadString ( reader.ReadNonWhiteSpaceChar (  ), out overChar );
        }

        ///<summary>
        ///Read `User` value and set it in `value`.
        ///</summary>
        ///<param name="entity">LeaderboardData instance to write to</param>
        /// <param name="reader">Reader to get value from</param>
        /// <param name="overChar">if a value is set, over-red character in stream</param>
        /// <exception cref="global::Umbrella.Exceptions.SerializationException">The reader is not currently set on the right position or the type doesn&apos;t match with the serializer.</exception>
        private void ReadUserValue ( global::ValsaLia.Client.Contracts.LeaderboardData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar ) {
            // User is parsed by the UserData serializer starting at the value's first non-blank
            // character. A JSON null is passed to that serializer like any other value.
            entity.User = global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_UserData_StaticJsonSerializer.Instance.Deserialize ( reader, reader.ReadNonWhiteSpaceChar (  ), out overChar );
        }

        ///<summary>
        ///Read `Scope` value and set it in `value`.
        ///</summary>
        ///<param name="entity">LeaderboardData instance to write to</param>
        /// <param name="reader">Reader to get value from</param>
        /// <param name="overChar">if a value is set, over-red character in stream</param>
        /// <exception cref="global::Umbrella.Exceptions.SerializationException">The reader is not currently set on the right position or the type doesn&apos;t match with the serializer.</exception>
        private void ReadScopeValue ( global::ValsaLia.Client.Contracts.LeaderboardData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar ) {
            entity.Scope = reader.ReadString ( reader.ReadNonWhiteSpaceChar (  ), out overChar );
        }

        ///<summary>
        ///Read `Rank` value and set it in `value`.
        ///</summary>
        ///<param name="entity">LeaderboardData instance to write to</param>
        /// <param name="reader">Reader to get value from</param>
        /// <param name="overChar">if a value is set, over-red character in stream</param>
        /// <exception cref="global::Umbrella.Exceptions.SerializationException">The reader is not currently set on the right position or the type doesn&apos;t match with the serializer.</exception>
        private void ReadRankValue ( global::ValsaLia.Client.Contracts.LeaderboardData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar ) {
            // The integer read is cast to int, and Rank is stored as an int.
            entity.Rank = (int)reader.ReadInteger ( reader.ReadNonWhiteSpaceChar (  ), out overChar );
        }

        ///<summary>
        ///Read `Points` value and set it in `value`.
        ///</summary>
        ///<param name="entity">LeaderboardData instance to write to</param>
        /// <param name="reader">Reader to get value from</param>
        /// <param name="overChar">if a value is set, over-red character in stream</param>
        /// <exception cref="global::Umbrella.Exceptions.SerializationException">The reader is not currently set on the right position or the type doesn&apos;t match with the serializer.</exception>
        private void ReadPointsValue ( global::ValsaLia.Client.Contracts.LeaderboardData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar ) {
            // Points is read the same way as Rank and cast to int.
            entity.Points = (int)reader.ReadInteger ( reader.ReadNonWhiteSpaceChar (  ), out overChar );
        }

        ///<summary>
        ///Read `Video` value and set it in `value`.
        ///</summary>
        ///<param name="entity">LeaderboardData instance to write to</param>
        /// <param name="reader">Reader to get value from</param>
        /// <param name="overChar">if a value is set, over-red character in stream</param>
        /// <exception cref="global::Umbrella.Exceptions.SerializationException">The reader is not currently set on the right position or the type doesn&apos;t match with the serializer.</exception>
        private void ReadVideoValue ( global::ValsaLia.Client.Contracts.LeaderboardData entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar ) {
            entity.Video = reader.ReadString ( reader.ReadNonWhiteSpaceChar (  ), out overChar );
        }

        /// <summary>
        ///Serializes a ValsaLia.Client.Contracts.LeaderboardData value
        ///</summary>
        /// <param name="writer">Json writer to write to</param>
        /// <param name="entity">A ValsaLia.Client.Contracts.LeaderboardData value</param>
        /// <exception cref="global::System.IO.IOException">Writer couldn&apos;t write in its container</exception>
        protected override void SerializeCore ( global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::ValsaLia.Client.Contracts.LeaderboardData entity ) {
            if ( entity == null ) {
                writer.WriteNullValue (  );
                return;
            }
            using ( var obj = writer.OpenObject (  ) ) {
                if ( entity.CampaignId != null ) {
                    obj.WritePropertyName ( "CampaignId" );
                    writer.WriteStringValue ( entity.CampaignId );
                }
                // User is omitted when null, and otherwise written as a nested object by the
                // UserData serializer.
                if ( entity.User != null ) {
                    obj.WritePropertyName ( "User" );
                    global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_UserData_StaticJsonSerializer.Instance.Serialize ( writer, entity.User );
                }
                if ( entity.Scope != null ) {
                    obj.WritePropertyName ( "Scope" );
                    writer.WriteStringValue ( entity.Scope );
                }
                // Rank and Points are always written, since ints cannot be null. A default entry
                // still emits "Rank":0,"Points":0.
                obj.WritePropertyName ( "Rank" );
                // The value is widened to long to pick the writer's integer overload. Every int
                // fits, so no value changes; for example, 42 is written as 42.
                writer.Write ( (long)(entity.Rank) );
                obj.WritePropertyName ( "Points" );
                writer.Write ( (long)(entity.Points) );
                // Video, like the other string fields, is left out when null. An empty string is
                // still written.
                if ( entity.Video != null ) {
                    obj.WritePropertyName ( "Video" );
                    writer.WriteStringValue ( entity.Video );
                }
            }
        }
    }
}
