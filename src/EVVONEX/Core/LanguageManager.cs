/*
 * Exposes the language in use, which the static constructor sets to ZH_CN; no code here changes
 * it.
 */
using UnityEngine;
namespace EVVONEX.Core
{
    public  class LanguageManager
    {
        static LanguageType usingLanguage;
        static LanguageManager() {
            usingLanguage = LanguageType.ZH_CN;
        }
        public static LanguageType UsingLanguage
        {
            get
            {
                return usingLanguage;
            }
        }
    }
}
