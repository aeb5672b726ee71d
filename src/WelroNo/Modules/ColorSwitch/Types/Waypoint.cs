/*
 * A serializable pair of a 2D point and a wait in seconds; the tooltips appear in the Unity
 * Inspector.
 */
using System;
using UnityEngine;

namespace WelroNo.Modules.ColorSwitch.Types
{
    [Serializable]
    public class Waypoint
    {
        [Tooltip("A point you can move to")]
        public Vector2 waypoint;
        [Tooltip("How many seconds to wait at this point")]
        public float waitTime;
    }
}
