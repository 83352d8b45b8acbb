namespace QLVBDHChat.Properties {
    
    // Mono saves the settings that still hold their default value as empty strings; giving each
    // value again before the save makes it write the real value.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
            foreach (global::System.Configuration.SettingsPropertyValue value in this.PropertyValues) {
                value.PropertyValue = value.PropertyValue;
            }
        }
    }
}
