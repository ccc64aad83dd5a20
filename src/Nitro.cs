/*
 * Gives a vehicle a forward boost while a flag is on. Start finds the Rigidbody on this object or
 * a parent, so this object must sit on or under one. ShiftClicked flips the flag and shows or
 * hides the nitros object. Set forces the flag and starts or stops the child particle effects.
 */
using UnityEngine;

public class Nitro : MonoBehaviour
{
    public bool nitro = false;
    public GameObject nitros;
    private Rigidbody rigid;
    public float force = 10f;

    public void ShiftClicked()
    {

        nitro = !nitro;
        if (nitro == true)
        {
            nitro = true;
            nitros.SetActive(true);
        }
        else
        {
            nitro = false;
            nitros.SetActive(false);

        }
    }

    void FixedUpdate()
    {
        if (nitro)
        {
            // Multiplying by mass gives the same acceleration at any mass: force 10 with mass 1200
            // adds 12000 N, which is 10 m/s² forward.
            rigid.AddForce(rigid.transform.forward * this.force * rigid.mass, ForceMode.Force);

        }
    }
    public void Set(bool val)
    {
        foreach (ParticleSystem x in GetComponentsInChildren<ParticleSystem>())
        {
            if (!val)
                x.Stop();
            else x.Play();

            foreach (Transform t in x.transform)
                t.gameObject.SetActive(val);
        }
        nitro = val;
    }
    void Start()
    {
        rigid = GetComponentInParent<Rigidbody>();
    }
}
