/*
 * A car wheel component whose Awake runs no code.
 */
using UnityEngine;
using _Scripts.Components.Actor;
using _Scripts.CsvDataUtil; 

namespace _Scripts.Components.Car {
    public class CarWheelController : MonoBehaviour {

        private void Awake() {
        }
    }
}
