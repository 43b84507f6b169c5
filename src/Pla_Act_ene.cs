/*
 * Runs the enemy appearances as a two-stage chain of named triggers that this object passes
 * through. Triggers named Activador_N either set a flag here or directly activate objects held by
 * the Enemi_tiger_1 component on Enemigos. Matching Espectra_N, DR_N and Celder_1 triggers
 * activate their enemy only when their flag is already set. Each trigger that fires is destroyed,
 * so it acts only once.
 */
using System;
using UnityEngine;

[Serializable]
public class Pla_Act_ene : MonoBehaviour
{
    /// <summary>
    /// Each flag is set by one Activador trigger and later checked by the trigger with the matching
    /// name.
    /// </summary>
    public bool Espec_1;
    public bool DR_1;
    public bool DR_2;
    public bool DR_3;
    public bool DR_5;
    public bool DR_6;
    public bool Espec_2;
    public bool Espec_3;
    public bool Celder;
    public bool Espec_4;
    
    /// <summary>
    /// Unity calls this for each trigger collider this object enters. The name checks are exact and
    /// independent, so one collider matches at most one branch.
    /// </summary>
    public virtual void OnTriggerEnter( Collider other )
    {
        if ( other.name == "Activador_1" )
        {
            Espec_1 = true;
            Destroy( other.transform.gameObject );
        }
        if ( other.name == "Activador_2" )
        {
            DR_1 = true;
            Destroy( other.transform.gameObject );
        }
        if ( other.name == "Activador_3" )
        {
            Espec_2 = true;
            Destroy( other.transform.gameObject );
        }
        if ( other.name == "Activador_4" )
        {
            DR_2 = true;
            Destroy( other.transform.gameObject );
        }
        // Activador_5 sets the Celder flag and also plays the Monster_1 sound on the Audio_SFX2
        // component of Audio_Efects_2.
        if ( other.name == "Activador_5" )
        {
            Celder = true;
            ( ( Audio_SFX2 )GameObject.Find( "Audio_Efects_2" ).GetComponent( typeof( Audio_SFX2 ) ) ).Monster_1();
            Destroy( other.transform.gameObject );
        }
        if ( other.name == "Activador_6" )
        {
            DR_3 = true;
            Destroy( other.transform.gameObject );
        }
        // Activador_7, 10, 12 and 13 set no flag: they enable their enemy objects immediately.
        if ( other.name == "Activador_7" )
        {
            ( ( Enemi_tiger_1 )GameObject.Find( "Enemigos" ).GetComponent( typeof( Enemi_tiger_1 ) ) ).DR_4.active = true;
            Destroy( other.transform.gameObject );
        }
        if ( other.name == "Activador_8" )
        {
            Espec_3 = true;
            Destroy( other.transform.gameObject );
        }
        if ( other.name == "Activador_9" )
        {
            DR_5 = true;
            Destroy( other.transform.gameObject );
        }
        // Enables all five Loik objects in one pass, looking up Enemigos again for each.
        if ( other.name == "Activador_10" )
        {
            ( ( Enemi_tiger_1 )GameObject.Find( "Enemigos" ).GetComponent( typeof( Enemi_tiger_1 ) ) ).Loik_1.active = true;
            ( ( Enemi_tiger_1 )GameObject.Find( "Enemigos" ).GetComponent( typeof( Enemi_tiger_1 ) ) ).Loik_2.active = true;
            ( ( Enemi_tiger_1 )GameObject.Find( "Enemigos" ).GetComponent( typeof( Enemi_tiger_1 ) ) ).Loik_3.active = true;
            ( ( Enemi_tiger_1 )GameObject.Find( "Enemigos" ).GetComponent( typeof( Enemi_tiger_1 ) ) ).Loik_4.active = true;
            ( ( Enemi_tiger_1 )GameObject.Find( "Enemigos" ).GetComponent( typeof( Enemi_tiger_1 ) ) ).Loik_5.active = true;
            Destroy( other.transform.gameObject );
        }
        // Fires only when the menu's Doc_Count is exactly 4. Otherwise the trigger is not
        // destroyed, so it can fire on a later entry once the count reaches 4.
        if ( other.name == "Activador_11" && ( ( GUI_Menu_UI )GameObject.Find( "GUI_Menu" ).GetComponent( typeof( GUI_Menu_UI ) ) ).Doc_Count == 4 )
        {
            ( ( Enemi_tiger_1 )GameObject.Find( "Enemigos" ).GetComponent( typeof( Enemi_tiger_1 ) ) ).DR_6.active = true;
            Destroy( other.transform.gameObject );
        }
        if ( other.name == "Activador_12" )
        {
            ( ( Enemi_tiger_1 )GameObject.Find( "Enemigos" ).GetComponent( typeof( Enemi_tiger_1 ) ) ).espectra_4.active = true;
            Destroy( other.transform.gameObject );
        }
        if ( other.name == "Activador_13" )
        {
            ( ( Enemi_tiger_1 )GameObject.Find( "Enemigos" ).GetComponent( typeof( Enemi_tiger_1 ) ) ).DR_7.active = true;
            Destroy( other.transform.gameObject );
        }
        // If this trigger is entered before its flag is set, it is left in place rather than lost.
        // For example, touching Espectra_1 before Activador_1 does nothing. After Activador_1 sets
        // Espec_1, touching it again enables espectra_1 and removes the trigger.
        if ( other.name == "Espectra_1" && Espec_1 )
        {
            ( ( Enemi_tiger_1 )GameObject.Find( "Enemigos" ).GetComponent( typeof( Enemi_tiger_1 ) ) ).espectra_1.active = true;
            Destroy( other.transform.gameObject );
        }
        if ( other.name == "DR_1" && DR_1 )
        {
            ( ( Enemi_tiger_1 )GameObject.Find( "Enemigos" ).GetComponent( typeof( Enemi_tiger_1 ) ) ).DR_1.active = true;
            Destroy( other.transform.gameObject );
        }
        if ( other.name == "Espectra_2" && Espec_2 )
        {
            ( ( Enemi_tiger_1 )GameObject.Find( "Enemigos" ).GetComponent( typeof( Enemi_tiger_1 ) ) ).espectra_2.active = true;
            Destroy( other.transform.gameObject );
        }
        if ( other.name == "Espectra_3" && Espec_3 )
        {
            ( ( Enemi_tiger_1 )GameObject.Find( "Enemigos" ).GetComponent( typeof( Enemi_tiger_1 ) ) ).espectra_3.active = true;
            Destroy( other.transform.gameObject );
        }
        if ( other.name == "DR_2" && DR_2 )
        {
            ( ( Enemi_tiger_1 )GameObject.Find( "Enemigos" ).GetComponent( typeof( Enemi_tiger_1 ) ) ).DR_2.active = true;
            Destroy( other.transform.gameObject );
        }
        // Celder_1 is set by Activador_5, the same trigger that played the monster sound.
        if ( other.name == "Celder_1" && Celder )
        {
            ( ( Enemi_tiger_1 )GameObject.Find( "Enemigos" ).GetComponent( typeof( Enemi_tiger_1 ) ) ).Celder.active = true;
            Destroy( other.transform.gameObject );
        }
        if ( other.name == "DR_3" && DR_3 )
        {
            ( ( Enemi_tiger_1 )GameObject.Find( "Enemigos" ).GetComponent( typeof( Enemi_tiger_1 ) ) ).DR_3.active = true;
            Destroy( other.transform.gameObject );
        }
        // DR_5 depends on Activador_9 having been passed earlier.
        if ( other.name == "DR_5" && DR_5 )
        {
            ( ( Enemi_tiger_1 )GameObject.Find( "Enemigos" ).GetComponent( typeof( Enemi_tiger_1 ) ) ).DR_5.active = true;
            Destroy( other.transform.gameObject );
        }
    }
    
    public void Main()
    {
    }
}
