/*
 * Declares an empty class with no members.
 */
using UnityEngine;
namespace EVVONEX.Core
{
    public class LanguageUtil
    {
    }
}
