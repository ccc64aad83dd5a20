// The start: does the engine's part. It builds the menu and the car that the scenes would hold,
// starts them, and for each command-line argument presses that button and runs one second of frames.
using System;
using UnityEngine;

public static class Game
{
    public static GameObject Menu()
    {
        GameObject menu = new GameObject("menu");
        menu.AddComponent<Starmenuhandler>();
        menu.AddComponent<applovins>();
        menu.AddComponent<rateme>();
        return menu;
    }

    public static GameObject Car(float mass)
    {
        GameObject car = new GameObject("car");
        car.AddComponent<Rigidbody>().mass = mass;
        car.AddComponent<Aircraft>().enabled = false;
        GameObject nitros = new GameObject("nitros");
        nitros.transform.SetParent(car.transform);
        nitros.AddComponent<ParticleSystem>();
        new GameObject("flame").transform.SetParent(nitros.transform);
        nitros.SetActive(false);
        car.AddComponent<Nitro>().nitros = nitros;
        aircraftstart start = car.AddComponent<aircraftstart>();
        start._animator = car.AddComponent<Animator>();
        start._animators = new GameObject("pilot").AddComponent<Animator>();
        start.carfly = car;
        car.AddComponent<flynitro>();
        return car;
    }

    // 50 fixed steps of 0.02 s, each followed by a frame.
    public static void RunSecond(params GameObject[] objects)
    {
        for (int i = 0; i < 50; i++)
        {
            foreach (GameObject obj in objects)
            {
                obj.SendMessage("FixedUpdate");
                obj.SendMessage("Update");
            }
        }
    }

    static void Main(string[] args)
    {
        GameObject menu = Menu();
        GameObject car = Car(1200f);
        menu.SendMessage("Start");
        car.SendMessage("Start");
        foreach (string button in args)
        {
            menu.SendMessage(button);
            car.SendMessage(button);
            RunSecond(menu, car);
            Console.WriteLine("speed {0:0.0} m/s, nitro {1}, aircraft {2}", car.GetComponent<Rigidbody>().velocity.magnitude,
                car.GetComponent<Nitro>().nitro ? "on" : "off", car.GetComponent<Aircraft>().enabled ? "on" : "off");
        }
    }
}
