// The seed row of the ApplicationSettings table as the migrations' target models give it to HasData:
// it stands for the anonymous type of that row, one type parameter per column, and EF Core matches
// its property names to the ApplicationSetting properties.
namespace QuestionnaireStudioPro.Migrations
{
    internal sealed class SettingRecord<TSettingName, TLastModifiedByUserId, TLastModifiedDate, TSettingValue>
    {
        public SettingRecord(TSettingName settingName, TLastModifiedByUserId lastModifiedByUserId, TLastModifiedDate lastModifiedDate, TSettingValue settingValue)
        {
            SettingName = settingName;
            LastModifiedByUserId = lastModifiedByUserId;
            LastModifiedDate = lastModifiedDate;
            SettingValue = settingValue;
        }

        public TSettingName SettingName { get; }
        public TLastModifiedByUserId LastModifiedByUserId { get; }
        public TLastModifiedDate LastModifiedDate { get; }
        public TSettingValue SettingValue { get; }
    }
}
