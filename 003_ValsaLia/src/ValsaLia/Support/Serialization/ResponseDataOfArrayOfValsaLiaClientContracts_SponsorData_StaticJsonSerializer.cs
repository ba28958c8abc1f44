using velneNex.Umbrella.Extensions;
using Umbrella.Web.Serialization.Json;

namespace ValsaLia.Support.Serialization {
    /// <summary>
    ///Serializer of type `ValsaLia.Client.Contracts.ResponseData &lt; ValsaLia.Client.Contracts.SponsorData[]&gt;`
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute ( "Umbrella", "2.8.8555.0")]
    public sealed class ResponseDataOfArrayOfValsaLiaClientContracts_SponsorData_StaticJsonSerializer : global::Umbrella.Web.Serialization.Json.StaticJsonSerializerBase<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.SponsorData[]>> {

        private static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.SponsorData[]>> _instance;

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
        public ResponseDataOfArrayOfValsaLiaClientContracts_SponsorData_StaticJsonSerializer () : base ( false ) {
        }

        /// <summary>
        ///Gets the singleton for the ResponseDataOfArrayOfValsaLiaClientContracts_SponsorData_StaticJsonSerializer serializer
        ///</summary>
        public static global::Umbrella.Web.Serialization.Json.IStaticSerializer<global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.SponsorData[]>> Instance {
            get {
                return _instance ?? (_instance = new global::ValsaLia.Support.Serialization.ResponseDataOfArrayOfValsaLiaClientContracts_SponsorData_StaticJsonSerializer (  ));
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
        protected override void ReadProperty ( global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.SponsorData[]> entity, string propertyName, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar ) {
            switch ( _propertyMap.GetValueOrDefault ( propertyName, -1 ) ) {
                case 0:
                    ReadStatusValue ( entity, reader, out overChar );
                    break;
                case 1:
                    ReadDataValue ( entity, reader, out overChar );
                    break;
                default:
                    reader.SkipItem ( out overChar );
                    break;
            }

        }

        ///<summary>
        ///Read `Status` value and set it in `value`.
        ///</summary>
        ///<param name="entity">ResponseData&lt; SponsorData[]&gt; instance to write to</param>
        /// <param name="reader">Reader to get value from</param>
        /// <param name="overChar">if a value is set, over-red character in stream</param>
        /// <exception cref="global::Umbrella.Exceptions.SerializationException">The reader is not currently set on the right position or the type doesn&apos;t match with the serializer.</exception>
        private void ReadStatusValue ( global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.SponsorData[]> entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar ) {
            entity.Status = global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer.Instance.Deserialize ( reader, reader.ReadNonWhiteSpaceChar (  ), out overChar );
        }

        ///<summary>
        ///Read `Data` value and set it in `value`.
        ///</summary>
        ///<param name="entity">ResponseData&lt; SponsorData[]&gt; instance to write to</param>
        /// <param name="reader">Reader to get value from</param>
        /// <param name="overChar">if a value is set, over-red character in stream</param>
        /// <exception cref="global::Umbrella.Exceptions.SerializationException">The reader is not currently set on the right position or the type doesn&apos;t match with the serializer.</exception>
        private void ReadDataValue ( global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.SponsorData[]> entity, global::Umbrella.Web.Serialization.Json.JsonReader reader, out char? overChar ) {
            var collection = reader.OpenCollection ( reader.ReadNonWhiteSpaceChar (  ), out overChar );
            switch ( collection ) {
                    case global::Umbrella.Web.Serialization.Json.JsonReaderExtension.CollectionType.SingleItem: {
                            var list = new global::System.Collections.Generic.List<global::ValsaLia.Client.Contracts.SponsorData> (  );
                            global::ValsaLia.Client.Contracts.SponsorData item = null;
                            item = global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_SponsorData_StaticJsonSerializer.Instance.Deserialize ( reader, overChar.Value, out overChar );
                            list.Add ( item );
                            entity.Data = list.ToArray (  );
                            break;
                        }
                    case global::Umbrella.Web.Serialization.Json.JsonReaderExtension.CollectionType.MultidimensionalArray: {
                            var list = new global::System.Collections.Generic.List<global::ValsaLia.Client.Contracts.SponsorData> (  );
                            global::ValsaLia.Client.Contracts.SponsorData item = null;
                            while ( reader.MoveToNextCollectionItem ( ref overChar ) ) {
                                item = global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_SponsorData_StaticJsonSerializer.Instance.Deserialize ( reader, ( overChar ?? reader.ReadNonWhiteSpaceChar (  ) ), out overChar );
                                list.Add ( item );
                            }
                            entity.Data = list.ToArray (  );
                            break;
                        }
            }
        }

        /// <summary>
        ///Serializes a ValsaLia.Client.Contracts.ResponseData&lt;ValsaLia.Client.Contracts.SponsorData[]&gt; value
        ///</summary>
        /// <param name="writer">Json writer to write to</param>
        /// <param name="entity">A ValsaLia.Client.Contracts.ResponseData&lt;ValsaLia.Client.Contracts.SponsorData[]&gt; value</param>
        /// <exception cref="global::System.IO.IOException">Writer couldn&apos;t write in its container</exception>
        protected override void SerializeCore ( global::Umbrella.Web.Serialization.Json.JsonWriter writer, global::ValsaLia.Client.Contracts.ResponseData<global::ValsaLia.Client.Contracts.SponsorData[]> entity ) {
            if ( entity == null ) {
                writer.WriteNullValue (  );
                return;
            }
            using ( var obj = writer.OpenObject (  ) ) {
                if ( entity.Status != null ) {
                    obj.WritePropertyName ( "Status" );
                    global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_ResponseStatusData_StaticJsonSerializer.Instance.Serialize ( writer, entity.Status );
                }
                if ( entity.Data != null ) {
                    obj.WritePropertyName ( "Data" );
                    writer.Write ( '[' );
                    var enumerator = entity.Data.GetEnumerator (  );
                    if ( enumerator.MoveNext (  ) ) {
                        if ( enumerator.Current == null ) {
                            writer.WriteNullValue (  );
                        }
                        else {
                            global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_SponsorData_StaticJsonSerializer.Instance.Serialize ( writer, (global::ValsaLia.Client.Contracts.SponsorData)enumerator.Current );
                        }
                        while ( enumerator.MoveNext (  ) ) {
                            writer.Write ( ',' );
                            if ( enumerator.Current == null ) {
                                writer.WriteNullValue (  );
                            }
                            else {
                                global::ValsaLia.Support.Serialization.ValsaLiaClientContracts_SponsorData_StaticJsonSerializer.Instance.Serialize ( writer, (global::ValsaLia.Client.Contracts.SponsorData)enumerator.Current );
                            }
                        }
                    }
                    writer.Write ( ']' );
                }
            }
        }
    }
}
