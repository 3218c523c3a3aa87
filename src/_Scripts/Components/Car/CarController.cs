/*
 * A car component offering Move, Stop and Broken calls; as written, calling them changes nothing.
 */
using UnityEngine;
using _Scripts.Components.Actor;
using _Scripts.CsvDataUtil; 

namespace _Scripts.Components.Car {
    public class CarController : MonoBehaviour {

        public void Move(float x, float z) { 
        }

        public void Stop() {
        }

        public void Broken() {
        }

    }
}
