/*
 * Keeps the first instance of T alive across scene loads as Instance; any later instance sets
 * isExist and destroys its own GameObject.
 */
using UnityEngine;

public class SingletonMonoBehavior<T> : MonoBehaviour where T:class {
    public static T Instance { get; private set; }
    
    protected bool isExist=false;
    
    public virtual void Awake()
    {
        if (SingletonMonoBehavior<T>.Instance == null)
        {
            SingletonMonoBehavior<T>.Instance = (System.Object)this as T;
            DontDestroyOnLoad(this.gameObject);
        }
        else
        {
            isExist = true;
            Destroy(this.gameObject);
        }
    }
}
