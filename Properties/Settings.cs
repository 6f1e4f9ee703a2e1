namespace NC2T.Properties {
    
    
    // このクラスでは設定クラスでの特定のイベントを処理することができます:
    //  SettingsSaving イベントは、設定値が保存される前に発生します。
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
            this.SettingsLoaded += this.SettingsLoadedEventHandler;
        }
        
        private void SettingsLoadedEventHandler(object sender, global::System.Configuration.SettingsLoadedEventArgs e) {
            // Mono は読込時に値の前後の改行を削るため、ヘッダ・フッタの最後の改行を戻す
            foreach (string name in new string[] { "D_F2HeaderFANUC", "D_F2FooterFANUC", "D_F2HeaderOSP", "D_F2FooterOSP" }) {
                string text = (string)this[name];
                if (text != "" && !text.EndsWith("\r\n")) this[name] = text + "\r\n";
            }
        }
        
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
            // Mono は読んだだけの値を空で保存するため、すべての値を一度書き戻してから保存する
            foreach (global::System.Configuration.SettingsPropertyValue v in this.PropertyValues) {
                v.PropertyValue = v.PropertyValue;
            }
        }
    }
}
