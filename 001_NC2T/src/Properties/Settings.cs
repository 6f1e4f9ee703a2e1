namespace NC2T.Properties {
    
    
    // このクラスでは設定クラスでの特定のイベントを処理することができます:
    //  SettingsSaving イベントは、設定値が保存される前に発生します。
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
            // Mono は読んだだけの値を空で保存するため、すべての値を一度書き戻してから保存する
            foreach (global::System.Configuration.SettingsPropertyValue v in this.PropertyValues) {
                v.PropertyValue = v.PropertyValue;
            }
        }
    }
}
