namespace BDEFLayerPlugin2 {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class PluginResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PluginResource() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BDEFLayerPlugin2.PluginResource", typeof(PluginResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべてのリソース検索に対し、
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        ///   「キャンセル」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Caption_CancelButton {
            get {
                return ResourceManager.GetString("Caption_CancelButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「いいえ」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Caption_NoButton {
            get {
                return ResourceManager.GetString("Caption_NoButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「OK」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Caption_OKButton {
            get {
                return ResourceManager.GetString("Caption_OKButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「はい」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Caption_YesButton {
            get {
                return ResourceManager.GetString("Caption_YesButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「選択した以外の操作枠を削除しますか?」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Confirm_DeleteLayers {
            get {
                return ResourceManager.GetString("Confirm_DeleteLayers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「終了確認」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Confirm_ExitPlugin {
            get {
                return ResourceManager.GetString("Confirm_ExitPlugin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「プラグイン情報を初期化しますか?」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Confirm_InitializePlugin {
            get {
                return ResourceManager.GetString("Confirm_InitializePlugin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「選択しているボーンへのウェイトを均等に振り当てますか?」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Confirm_InitializeWeights {
            get {
                return ResourceManager.GetString("Confirm_InitializeWeights", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「頂点のウェイト情報を上書きしますか?」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Confirm_PasteWeights {
            get {
                return ResourceManager.GetString("Confirm_PasteWeights", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「PMXエディタプロジェクトを再構築しますか?」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Confirm_RebuildProject {
            get {
                return ResourceManager.GetString("Confirm_RebuildProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「読み込んだファイルが現在のプロジェクトとプラットフォームが異なります。」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Error_DifferentPlatforms {
            get {
                return ResourceManager.GetString("Error_DifferentPlatforms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「無効な半径が設定されています。」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Error_InvalidRadius {
            get {
                return ResourceManager.GetString("Error_InvalidRadius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「コントロールの状態が無効です。」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Error_InvalidStateInControl {
            get {
                return ResourceManager.GetString("Error_InvalidStateInControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「PMXモデルにボーンが選ばれていません。」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Error_NoBoneSelected {
            get {
                return ResourceManager.GetString("Error_NoBoneSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「スムーズする頂点がありません。」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Error_NoSmoothNode {
            get {
                return ResourceManager.GetString("Error_NoSmoothNode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ボーンが足りません。」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Error_NotEnoughBones {
            get {
                return ResourceManager.GetString("Error_NotEnoughBones", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「PMXモデルで頂点が選択されていません。」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Error_NoVertexSelected {
            get {
                return ResourceManager.GetString("Error_NoVertexSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「操作枠の向きが変更されました。」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Message_ChangeAxes {
            get {
                return ResourceManager.GetString("Message_ChangeAxes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「法線方向が変更されました。」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Message_ChangeNormals {
            get {
                return ResourceManager.GetString("Message_ChangeNormals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ウェイトが変更されました。」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Message_ChangeWeights {
            get {
                return ResourceManager.GetString("Message_ChangeWeights", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ウェイトファイルの読み込みに成功しました。」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Message_LoadWeightsResult {
            get {
                return ResourceManager.GetString("Message_LoadWeightsResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}({1}) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TitleFormat {
            get {
                return ResourceManager.GetString("TitleFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;XMLファイル (*.xml)|*.xml|すべてのファイル (*.*)|*.*&quot; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string XMLFileFilter {
            get {
                return ResourceManager.GetString("XMLFileFilter", resourceCulture);
            }
        }
    }
}
