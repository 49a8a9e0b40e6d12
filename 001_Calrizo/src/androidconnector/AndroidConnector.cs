/*
 * Declares an empty class that cannot be created from outside it, because its only constructor is
 * private.
 */
using UnityEngine;
using Calrizo.LitJson;

namespace Calrizo.androidconnector
{
	public class AndroidConnector
    {

        private AndroidConnector() {}

    }
}
