/*
 * Declares UnityException in this namespace as an empty class with no members.
 */
using UnityEngine;
using UnityThreading;

namespace UnityThreading.ThreadSafe
{
	public class UnityException
	{
	}
}
