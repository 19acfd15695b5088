namespace ZentaTia.Properties {
    
    internal sealed partial class Settings {
        
        public Settings() {
            // Under Mono a setting that was only read, never assigned, is saved as an empty value and a colour then
            // reads back empty; assigning every setting to itself before saving keeps its value.
            this.SettingsSaving += (sender, e) => {
                foreach (global::System.Configuration.SettingsProperty property in this.Properties) {
                    this[property.Name] = this[property.Name];
                }
            };
        }
    }
}
