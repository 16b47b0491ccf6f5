namespace Daldevel.SearchBar.Properties {
    
    
    internal sealed partial class Settings {
        
        public Settings() {
            // Mono saves a user setting that still holds its default value as empty, so each
            // setting is set to its own value before a save.
            this.SettingsSaving += delegate {
                foreach (global::System.Configuration.SettingsProperty property in this.Properties) {
                    this[property.Name] = this[property.Name];
                }
            };
        }
    }
}
