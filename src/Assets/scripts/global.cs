/*
 * Declares class global in Assets.scripts with a single private string field, audioTimeStr.
 */
using UnityEngine;

namespace Assets.scripts
{
    public class global
    {
        private string audioTimeStr;
    }
}
