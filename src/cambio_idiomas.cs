/*
 * On Awake, if the device's system language is Spanish, replaces the texts of twelve UI Text
 * labels with Spanish strings by fixed index; for any other language the labels keep the text they
 * already have.
 */
using UnityEngine;
using UnityEngine.UI;

public class cambio_idiomas : MonoBehaviour {

	void Awake() 
    {
        // The SystemLanguage enum name is compared as a string, so only the exact name "Spanish"
        // matches.
        string idioma = Application.systemLanguage.ToString();
        if(idioma == "Spanish")
        {
            txt_a_cambiar[0].text = "jugar";
            txt_a_cambiar[1].text = "Toca y arrastra en cualquier parte de la pantalla para mover";
            txt_a_cambiar[2].text = "Objetivo"; 
            txt_a_cambiar[3].text = "Puntos";
            txt_a_cambiar[4].text = "Record";
            txt_a_cambiar[5].text = "Nuevo";
            txt_a_cambiar[6].text = "Creditos";
            txt_a_cambiar[7].text = "Desarrollado por";
            txt_a_cambiar[8].text = "Efectos de sonido";
            txt_a_cambiar[9].text = "Mejor Récord";
            txt_a_cambiar[10].text = "Como Jugar";
            txt_a_cambiar[11].text = "Aceptar";
        }
        
    }
    /// <summary>
    /// Must hold at least twelve entries in the order the indices above expect, or Awake throws on
    /// Spanish systems.
    /// </summary>
    public Text[] txt_a_cambiar;

}
