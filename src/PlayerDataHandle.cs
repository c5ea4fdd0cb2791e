/*
 * Holds the UI camera's transform, which the example sets and later prints.
 */
using UnityEngine;

public class PlayerDataHandle
{
    public Transform UICameraTrans;
}
