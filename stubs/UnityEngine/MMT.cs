// Stands in for the MobileMovieTexture plugin (MMT): only the component type that fields name.
using UnityEngine;

namespace MMT
{
    public class MobileMovieTexture : MonoBehaviour
    {
    }
}
