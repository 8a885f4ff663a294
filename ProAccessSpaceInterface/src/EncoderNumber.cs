namespace ProAccessSpaceInterface
{
    // Describes what number of encoder to use in a prox when dealing with motorised retention it can go from 0-3

    public enum EncoderNumber
    { ENCODER_ZERO = 0, ENCODER_ONE = 1, ENCODER_THREE = 3, DoNotUse = ENCODER_ZERO, Encoder3 = ENCODER_THREE }
}
