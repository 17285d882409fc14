/*
 * Cycles through six vehicle objects on a timer, keeping exactly one of them active at a time.
 * Awake schedules the first switch after 12 seconds. Each switch method activates its own object,
 * deactivates the other five, and then schedules the next switch by name with Invoke. The last
 * switch schedules the first again, so the loop repeats every 55 seconds.
 */
using UnityEngine;
public class objectchange: MonoBehaviour
{
    public GameObject Ambulance;
    public GameObject Lambergeni;
    public GameObject Tank;
    public GameObject Helicopter;
    public GameObject PlayerCarChasis;
    public GameObject firebrigade;

  
    void Start()
    {

    }
    void Awake()
    {
        // Invoke finds methods by their exact string name, so renaming any switch method without
        // updating these strings silently breaks the chain.
        Invoke("changeCar", 12);
    }

    /// <summary>
    /// All six fields must be assigned in the Inspector; an unassigned one throws before the next
    /// Invoke runs, ending the cycle.
    /// </summary>
    public void changeCar()
    {
        Ambulance.gameObject.SetActive(true); 
        Lambergeni.gameObject.SetActive(false);
        Tank.gameObject.SetActive(false);
        Helicopter.gameObject.SetActive(false);
        PlayerCarChasis.gameObject.SetActive(false);
        firebrigade.gameObject.SetActive(false);

        // The Ambulance's turn lasts 10 seconds before the Lambergeni takes over.
        Invoke("ChangeCar2", 10);
    }
    public void ChangeCar2()
    {
        Ambulance.gameObject.SetActive(false);
        Lambergeni.gameObject.SetActive(true);
        Tank.gameObject.SetActive(false);
        Helicopter.gameObject.SetActive(false);
        PlayerCarChasis.gameObject.SetActive(false);
        firebrigade.gameObject.SetActive(false);

        Invoke("ChangeCar3", 10);
    }
    public void ChangeCar3()
    {
        Ambulance.gameObject.SetActive(false);
        Lambergeni.gameObject.SetActive(false);
        Tank.gameObject.SetActive(true);
        Helicopter.gameObject.SetActive(false);
        PlayerCarChasis.gameObject.SetActive(false);
        firebrigade.gameObject.SetActive(false);

        // The Tank's turn is 5 seconds, shorter than the others' 10.
        Invoke("ChangeCar4", 5);
    }
    public void ChangeCar4()
    {
        Ambulance.gameObject.SetActive(false);
        Lambergeni.gameObject.SetActive(false);
        Tank.gameObject.SetActive(false);
        Helicopter.gameObject.SetActive(true);
        PlayerCarChasis.gameObject.SetActive(false);
        firebrigade.gameObject.SetActive(false);
        Invoke("ChangeCar5", 10);
    }
    public void ChangeCar5()
    {
        Ambulance.gameObject.SetActive(false);
        Lambergeni.gameObject.SetActive(false);
        Tank.gameObject.SetActive(false);
        Helicopter.gameObject.SetActive(false);
        PlayerCarChasis.gameObject.SetActive(true);
        firebrigade.gameObject.SetActive(false);
        Invoke("ChangeCar6", 10);
    }
    public void ChangeCar6()
    {
        Ambulance.gameObject.SetActive(false);
        Lambergeni.gameObject.SetActive(false);
        Tank.gameObject.SetActive(false);
        Helicopter.gameObject.SetActive(false);
        PlayerCarChasis.gameObject.SetActive(false);
        firebrigade.gameObject.SetActive(true);
        // Returning to changeCar restarts the sequence with the Ambulance, this time without the
        // initial 12-second delay.
        Invoke("changeCar", 10);
    }


}
