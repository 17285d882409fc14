/*
 * On any physical collision, destroys the other object when it is tagged "Collision".
 */
using UnityEngine;

public class ONcollision: MonoBehaviour {
   
        void OnCollisionEnter(Collision other)
    {
           if(other.gameObject.tag == "Collision")
        {
            Destroy(other.gameObject);
        }
    }
   
}
