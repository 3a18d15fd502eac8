using System.Configuration;

namespace SV_CN_Diem.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Written by the form from LinhTinh.DuongDanDB.Lay(); read by the table adapter.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string QLTDHConnectionString => (string)this["QLTDHConnectionString"];
    }
}
