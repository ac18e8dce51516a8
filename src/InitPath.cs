/*
 * Declares an empty class whose constructor does nothing.
 */
using UnityEngine;
using PelroTo;

public class InitPath {
	
	public InitPath()
    {
    }
}
