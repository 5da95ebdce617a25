/*
 * Holds one string of local data, stored and returned unchanged through a property.
 */
namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public class LocalJson
    {
        private string _localData;

        public string LocalData
        {
            get
            {
                return _localData;
            }
            set
            {
                _localData = value;
            }
        }

        /// <summary>
        /// Leaves LocalData null until assigned.
        /// </summary>
        public LocalJson()
        {
        }
    }
}
