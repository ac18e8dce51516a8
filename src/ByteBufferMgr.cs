/*
 * Declares an empty ByteBufferMgr type deriving from Singletion<ByteBufferMgr>, adding no members
 * of its own.
 */
using UnityEngine;

public class ByteBufferMgr : Singletion<ByteBufferMgr>
{
 
}
