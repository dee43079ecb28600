namespace GARDAREX.Mail.Properties {
    using System.ComponentModel;
    using System.Configuration;

    internal sealed partial class Settings {
        /// <summary>
        /// Mono gives a value that is still its default no serialized form and saves it empty, so the next
        /// start reads "" (an empty OQHostWan): such a value is saved as its default text.
        /// </summary>
        protected override void OnSettingsSaving(object sender, CancelEventArgs e) {
            foreach (SettingsPropertyValue value in this.PropertyValues) {
                if (value.UsingDefaultValue && value.SerializedValue == null) {
                    value.SerializedValue = value.Property.DefaultValue;
                }
            }
            base.OnSettingsSaving(sender, e);
        }
    }
}
