namespace SM2_Sign.Resources {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        internal partial class Language {
            
            private static global::System.Resources.ResourceManager resourceMan;
            
            private static global::System.Globalization.CultureInfo resourceCulture;
            
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            internal Language() {
            }
            
            /// <summary>
            ///   Returns the cached ResourceManager instance used by this class.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            internal static global::System.Resources.ResourceManager ResourceManager {
                get {
                    if ((resourceMan == null)) {
                        global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SM2_Sign.Resources.Language", typeof(Language).Assembly);
                        resourceMan = temp;
                    }
                    return resourceMan;
                }
            }
            
            /// <summary>
            ///   Overrides the current thread's CurrentUICulture property for all
            ///   resource lookups using this strongly typed resource class.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            internal static global::System.Globalization.CultureInfo Culture {
                get {
                    return resourceCulture;
                }
                set {
                    resourceCulture = value;
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to About.
            /// </summary>
            internal static string AboutMenu {
                get {
                    return ResourceManager.GetString("AboutMenu", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Blinded Sign.
            /// </summary>
            internal static string BlindedSignLabel {
                get {
                    return ResourceManager.GetString("BlindedSignLabel", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Blinded Hash.
            /// </summary>
            internal static string BlindingHashLabel {
                get {
                    return ResourceManager.GetString("BlindingHashLabel", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Calculate.
            /// </summary>
            internal static string CalculateHashButton {
                get {
                    return ResourceManager.GetString("CalculateHashButton", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Calculate.
            /// </summary>
            internal static string CalculateSignButton {
                get {
                    return ResourceManager.GetString("CalculateSignButton", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Check.
            /// </summary>
            internal static string CheckMenu {
                get {
                    return ResourceManager.GetString("CheckMenu", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Clean.
            /// </summary>
            internal static string CleanMenu {
                get {
                    return ResourceManager.GetString("CleanMenu", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Copy.
            /// </summary>
            internal static string CopyMenu {
                get {
                    return ResourceManager.GetString("CopyMenu", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Cut.
            /// </summary>
            internal static string CutMenu {
                get {
                    return ResourceManager.GetString("CutMenu", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Edit.
            /// </summary>
            internal static string EditMenu {
                get {
                    return ResourceManager.GetString("EditMenu", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to File.
            /// </summary>
            internal static string FileMenu {
                get {
                    return ResourceManager.GetString("FileMenu", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Generate.
            /// </summary>
            internal static string GenerateKeyButton {
                get {
                    return ResourceManager.GetString("GenerateKeyButton", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Generate.
            /// </summary>
            internal static string GenerateNewBlind {
                get {
                    return ResourceManager.GetString("GenerateNewBlind", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Hash.
            /// </summary>
            internal static string HashLabel {
                get {
                    return ResourceManager.GetString("HashLabel", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Hiding Factor.
            /// </summary>
            internal static string HidingLanel {
                get {
                    return ResourceManager.GetString("HidingLanel", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Keys.
            /// </summary>
            internal static string KeysLabel {
                get {
                    return ResourceManager.GetString("KeysLabel", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Language.
            /// </summary>
            internal static string LanguageMenu {
                get {
                    return ResourceManager.GetString("LanguageMenu", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Load.
            /// </summary>
            internal static string MessageButton {
                get {
                    return ResourceManager.GetString("MessageButton", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Open.
            /// </summary>
            internal static string OpenMenu {
                get {
                    return ResourceManager.GetString("OpenMenu", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Open Message.
            /// </summary>
            internal static string OpenMessageLabel {
                get {
                    return ResourceManager.GetString("OpenMessageLabel", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Open Public Key.
            /// </summary>
            internal static string OpenPublicKeyLabel {
                get {
                    return ResourceManager.GetString("OpenPublicKeyLabel", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Open Sign.
            /// </summary>
            internal static string OpenSignLabel {
                get {
                    return ResourceManager.GetString("OpenSignLabel", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Paste.
            /// </summary>
            internal static string PasteMenu {
                get {
                    return ResourceManager.GetString("PasteMenu", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to SM2 SIGN.
            /// </summary>
            internal static string ProgramName {
                get {
                    return ResourceManager.GetString("ProgramName", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Save.
            /// </summary>
            internal static string PublicKeyButton {
                get {
                    return ResourceManager.GetString("PublicKeyButton", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Public.
            /// </summary>
            internal static string PublicLabel {
                get {
                    return ResourceManager.GetString("PublicLabel", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Quit.
            /// </summary>
            internal static string QuitMenu {
                get {
                    return ResourceManager.GetString("QuitMenu", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Save.
            /// </summary>
            internal static string SaveMenu {
                get {
                    return ResourceManager.GetString("SaveMenu", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Save Public Key.
            /// </summary>
            internal static string SavePublicKey {
                get {
                    return ResourceManager.GetString("SavePublicKey", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Save Sign.
            /// </summary>
            internal static string SaveSignButton {
                get {
                    return ResourceManager.GetString("SaveSignButton", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Save.
            /// </summary>
            internal static string SignButton {
                get {
                    return ResourceManager.GetString("SignButton", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Sign.
            /// </summary>
            internal static string SignLabel {
                get {
                    return ResourceManager.GetString("SignLabel", resourceCulture);
                }
            }
    }
}
