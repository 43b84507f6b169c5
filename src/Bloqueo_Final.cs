/*
 * Blocks the player until Documentos equals 4: entering earlier sets the BloqueoDOCS flag on the
 * texto_1 component of Textos, and at exactly 4 the barrier destroys itself.
 */
using System;
using UnityEngine;

[Serializable]
public class Bloqueo_Final : MonoBehaviour
{
    public int Documentos;
    
    public virtual void OnTriggerEnter( Collider other )
    {
        if ( other.tag == "Player" )
        {
            // A count above 4 matches neither branch, so entering does nothing.
            if ( Documentos < 4 )
                ( ( texto_1 )GameObject.Find( "Textos" ).GetComponent( typeof( texto_1 ) ) ).BloqueoDOCS = true;
            if ( Documentos == 4 )
                Destroy( gameObject );
        }
    }
    
    public void Main()
    {
    }
}
