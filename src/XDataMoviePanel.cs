/*
 * Carries an AudioSource and a MobileMovieTexture reference, and registers itself with
 * CodeUpdateManager by class name on Awake.
 */
using UnityEngine;
using MMT;

public class XDataMoviePanel : MonoBehaviour
{
    public AudioSource Sound;
    public MobileMovieTexture MovieT;

    private void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
    }

    private void Start()
    {
    }
}
