/*
 * Holds one XSD text with two root elements in one target namespace. InsRoot contains a single
 * InsItem element with string attributes company, name and Phone. ResRoot contains an optional
 * Response element with a string Count attribute. The outer class reports both roots. The nested
 * InsRoot and ResRoot classes return the same schema text but each reports only its own root,
 * which gives one type per message. Each of the three classes keeps its own static slot behind the
 * protected RawSchema property.
 */
namespace BTSSOAP {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    
    [SchemaType(SchemaTypeEnum.Document)]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"InsRoot", @"ResRoot"})]
    [Serializable]
    public sealed class Sch_InsSQL : Microsoft.XLANGs.BaseTypes.SchemaBase
    {
        // Starts null and is shared by every instance of this class; only the RawSchema setter
        // assigns it.
        [System.NonSerialized]
        private static object _rawSchema;
        
        // The appinfo annotation carries an msbtssql sqlScript value naming a stored-procedure
        // call with company, name and Phone parameters, matching the three InsItem attributes.
        // Because Response has minOccurs 0, a ResRoot with no Response child is still valid. Count
        // is typed as a string, not a number.
        [System.NonSerialized]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" attributeFormDefault=""unqualified"" elementFormDefault=""qualified"" targetNamespace=""http://www.domain.example/sample/soap"" version=""1.0"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:annotation>
    <xs:appinfo>
      <msbtssql:sqlScript value=""exec [InsItem] @company=&quot; &quot;, @name=&quot; &quot;, @Phone=&quot; &quot;"" xmlns:msbtssql=""http://schemas.microsoft.com/BizTalk/2003"" />
    </xs:appinfo>
  </xs:annotation>
  <xs:element name=""InsRoot"">
    <xs:complexType>
      <xs:sequence>
        <xs:element name=""InsItem"">
          <xs:complexType>
            <xs:attribute name=""company"" type=""xs:string"" />
            <xs:attribute name=""name"" type=""xs:string"" />
            <xs:attribute name=""Phone"" type=""xs:string"" />
          </xs:complexType>
        </xs:element>
      </xs:sequence>
    </xs:complexType>
  </xs:element>
  <xs:element name=""ResRoot"">
    <xs:complexType>
      <xs:sequence>
        <xs:element minOccurs=""0"" name=""Response"">
          <xs:complexType>
            <xs:attribute name=""Count"" type=""xs:string"" />
          </xs:complexType>
        </xs:element>
      </xs:sequence>
    </xs:complexType>
  </xs:element>
</xs:schema>";
        
        public Sch_InsSQL()
        {
        }
        
        public override string XmlContent
        {
            get
            {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes
        {
            get
            {
                // Builds a fresh array on each read, ordered InsRoot then ResRoot, the same order
                // as the SchemaRoots attribute on the class.
                string[] _RootElements = new string [2];
                _RootElements[0] = "InsRoot";
                _RootElements[1] = "ResRoot";
                return _RootElements;
            }
        }
        
        protected override object RawSchema
        {
            get
            {
                return _rawSchema;
            }
            set
            {
                _rawSchema = value;
            }
        }
        
        // Binds this nested type to the InsRoot element in the schema's target namespace.
        // XmlContent still returns the outer _strSchema, so it returns the whole document, ResRoot
        // included.
        [Schema(@"http://www.domain.example/sample/soap",@"InsRoot")]
        [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"InsRoot"})]
        [Serializable]
        public sealed class InsRoot : Microsoft.XLANGs.BaseTypes.SchemaBase
        {
            // Declaring its own field hides the outer class's _rawSchema. As a result, RawSchema
            // here reads and writes a slot separate from both the outer class and ResRoot.
            [System.NonSerialized]
            private static object _rawSchema;
            
            public InsRoot()
            {
            }
            
            public override string XmlContent
            {
                get
                {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes
            {
                get
                {
                    // A one-element array, so only InsRoot is reported, although the schema text
                    // also defines ResRoot.
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "InsRoot";
                    return _RootElements;
                }
            }
            
            protected override object RawSchema
            {
                get
                {
                    return _rawSchema;
                }
                set
                {
                    _rawSchema = value;
                }
            }
        }
        
        // Mirrors InsRoot for the ResRoot element: same namespace, same full schema text, and its
        // own root name.
        [Schema(@"http://www.domain.example/sample/soap",@"ResRoot")]
        [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"ResRoot"})]
        [Serializable]
        public sealed class ResRoot : Microsoft.XLANGs.BaseTypes.SchemaBase
        {
            // A separate static slot, hiding the outer class's field just as InsRoot's does.
            [System.NonSerialized]
            private static object _rawSchema;
            
            public ResRoot()
            {
            }
            
            public override string XmlContent
            {
                get
                {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes
            {
                get
                {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "ResRoot";
                    return _RootElements;
                }
            }
            
            protected override object RawSchema
            {
                get
                {
                    return _rawSchema;
                }
                set
                {
                    _rawSchema = value;
                }
            }
        }
    }
}
