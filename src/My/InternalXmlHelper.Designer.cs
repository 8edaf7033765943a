namespace Con_Hex2Bin.My {
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed partial class InternalXmlHelper {
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private InternalXmlHelper() {
        }
        
        public static string get_Value(System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> source) {
            foreach (System.Xml.Linq.XElement e in source) {
                return e.Value;
            }
            return null;
        }
        
        public static void set_Value(System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> source, string value) {
            foreach (System.Xml.Linq.XElement e in source) {
                e.Value = value;
                return;
            }
        }
        
        public static string get_AttributeValue(System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> source, System.Xml.Linq.XName name) {
            foreach (System.Xml.Linq.XElement e in source) {
                return ((string)(e.Attribute(name)));
            }
            return null;
        }
        
        public static void set_AttributeValue(System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> source, System.Xml.Linq.XName name, string value) {
            foreach (System.Xml.Linq.XElement e in source) {
                e.SetAttributeValue(name, value);
                return;
            }
        }
        
        public static string get_AttributeValue(System.Xml.Linq.XElement source, System.Xml.Linq.XName name) {
            return ((string)(source.Attribute(name)));
        }
        
        public static void set_AttributeValue(System.Xml.Linq.XElement source, System.Xml.Linq.XName name, string value) {
            source.SetAttributeValue(name, value);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Xml.Linq.XAttribute CreateAttribute(System.Xml.Linq.XName name, object value) {
            if (value == null) {
                return null;
            }
            return new System.Xml.Linq.XAttribute(name, value);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Xml.Linq.XAttribute CreateNamespaceAttribute(System.Xml.Linq.XName name, System.Xml.Linq.XNamespace ns) {
            System.Xml.Linq.XAttribute attribute = new System.Xml.Linq.XAttribute(name, ns.NamespaceName);
            attribute.AddAnnotation(ns);
            return attribute;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static object RemoveNamespaceAttributes(string[] inScopePrefixes, System.Xml.Linq.XNamespace[] inScopeNs, System.Collections.Generic.List<System.Xml.Linq.XAttribute> attributes, object obj) {
            if ((obj != null)) {
                System.Xml.Linq.XElement elem = (obj as System.Xml.Linq.XElement);
                if ((elem != null)) {
                    return InternalXmlHelper.RemoveNamespaceAttributes(inScopePrefixes, inScopeNs, attributes, elem);
                }
                System.Collections.IEnumerable sequence = (obj as System.Collections.IEnumerable);
                if ((sequence != null)) {
                    return InternalXmlHelper.RemoveNamespaceAttributes(inScopePrefixes, inScopeNs, attributes, sequence);
                }
            }
            return obj;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Xml.Linq.XElement RemoveNamespaceAttributes(string[] inScopePrefixes, System.Xml.Linq.XNamespace[] inScopeNs, System.Collections.Generic.List<System.Xml.Linq.XAttribute> attributes, System.Xml.Linq.XElement e) {
            if ((e != null)) {
                System.Xml.Linq.XAttribute att = e.FirstAttribute;
                while ((att != null)) {
                    System.Xml.Linq.XAttribute nextAtt = att.NextAttribute;
                    if (att.IsNamespaceDeclaration) {
                        System.Xml.Linq.XNamespace ns = att.Annotation<System.Xml.Linq.XNamespace>();
                        string localName = att.Name.LocalName;
                        if ((ns != null)) {
                            if (((inScopePrefixes != null) 
                                        && (inScopeNs != null))) {
                                int i = 0;
                                for (i = 0; (i <= (inScopePrefixes.Length - 1)); i++) {
                                    string inScopePrefix = inScopePrefixes[i];
                                    System.Xml.Linq.XNamespace inScopeNamespace = inScopeNs[i];
                                    if (localName.Equals(inScopePrefix)) {
                                        if ((ns == inScopeNamespace)) {
                                            att.Remove();
                                        }
                                        att = null;
                                        break;
                                    }
                                }
                            }
                            if ((att != null)) {
                                if ((attributes != null)) {
                                    int k = 0;
                                    for (k = 0; (k <= (attributes.Count - 1)); k++) {
                                        System.Xml.Linq.XAttribute att2 = attributes[k];
                                        string baseStr2 = att2.Name.LocalName;
                                        System.Xml.Linq.XNamespace ns2 = att2.Annotation<System.Xml.Linq.XNamespace>();
                                        if ((ns2 != null)) {
                                            if (localName.Equals(baseStr2)) {
                                                if ((ns == ns2)) {
                                                    att.Remove();
                                                }
                                                att = null;
                                                break;
                                            }
                                        }
                                    }
                                }
                                if ((att != null)) {
                                    att.Remove();
                                    attributes.Add(att);
                                }
                            }
                        }
                    }
                    att = nextAtt;
                }
            }
            return e;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private sealed class RemoveNamespaceAttributesClosure {
            
            private readonly string[] m_inScopePrefixes;
            
            private readonly System.Xml.Linq.XNamespace[] m_inScopeNs;
            
            private readonly System.Collections.Generic.List<System.Xml.Linq.XAttribute> m_attributes;
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal RemoveNamespaceAttributesClosure(string[] inScopePrefixes, System.Xml.Linq.XNamespace[] inScopeNs, System.Collections.Generic.List<System.Xml.Linq.XAttribute> attributes) {
                this.m_inScopePrefixes = inScopePrefixes;
                this.m_inScopeNs = inScopeNs;
                this.m_attributes = attributes;
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal System.Xml.Linq.XElement ProcessXElement(System.Xml.Linq.XElement elem) {
                return InternalXmlHelper.RemoveNamespaceAttributes(this.m_inScopePrefixes, this.m_inScopeNs, this.m_attributes, elem);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal object ProcessObject(object obj) {
                System.Xml.Linq.XElement elem = (obj as System.Xml.Linq.XElement);
                if ((elem != null)) {
                    return InternalXmlHelper.RemoveNamespaceAttributes(this.m_inScopePrefixes, this.m_inScopeNs, this.m_attributes, elem);
                }
                else {
                    return obj;
                }
            }
        }
    }
}
