/*
 * Requests a weight reading with an empty command frame and interprets the reply by its code. Code
 * 0x11 carries the data: a 4-byte tare weight followed by a 1-byte division, decoded in that order
 * from the answer bytes. Several known error codes each map to a fixed message, such as not being
 * in weighing mode or having no connection. Any other code becomes a failure naming it.
 * WeightResponse holds the decoded pair and compares by type and fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using CSharpFunctionalExtensions;

internal class ReadWeightCommand : MassaKCommand<ReadWeightCommand.WeightResponse>
{
    public override byte Code => 0xA1; //161

    public override CommandFrame[] BuildFrames()
    {
        return new[]
        {
            new CommandFrame(Code, Array.Empty<byte>())
        };
    }

    public override Result<WeightResponse> ParseResponse(byte previousCommandCode, byte[] answer)
    {
        switch (previousCommandCode)
        {
            case 0x11: //17
                // Any exception while decoding, such as a null answer making the MemoryStream
                // constructor throw, is returned as a failure carrying its message rather than
                // thrown.
                try
                {
                    var stream = new MemoryStream(answer);
                    // Object initialisers run in textual order, so TareWeight consumes the first
                    // four bytes before Division reads the fifth.
                    var data = new WeightResponse
                    {
                        TareWeight = IntValue.ReadFrom(stream),
                        Division = ByteValue.ReadFrom(stream),
                    };
                    return Result.Success(data);
                }
                catch (Exception e)
                {
                    return Result.Failure<WeightResponse>($"Ошибка десериализации ответа: {e.Message}");
                }
            case 0x09: //9
                return Result.Failure<WeightResponse>("Весы не в режиме взвешивания");
            case 0x17: //23
                return Result.Failure<WeightResponse>("Нет связи с весами");
            case 0x18: //24
                return Result.Failure<WeightResponse>("Установлена нагрузка на платформу при включении весов");
            case 0x19: //25
                return Result.Failure<WeightResponse>("Весы неисправны");
            case 0x28: //40
                return Result.Failure<WeightResponse>("Ошибка выполнения команды. Проверьте что на весах не было нагрузки при включении и попробуйте повторить взвешивание");
            default:
                return Result.Failure<WeightResponse>($"Неизвестный ответ от весов: {previousCommandCode}");
        }
    }

    internal class WeightResponse : IEquatable<WeightResponse>
    {
        private readonly IntValue tareWeight;

        public IntValue TareWeight
        {
            get => tareWeight;
            init => tareWeight = value;
        }

        /// <summary>
        /// Equality and hashing include this type, so an instance of a derived class overriding it
        /// never equals a plain WeightResponse.
        /// </summary>
        protected virtual Type RuntimeType => typeof(WeightResponse);

        private readonly ByteValue division;

        public ByteValue Division
        {
            get => division;
            init => division = value;
        }

        public WeightResponse()
        {
        }

        public override string ToString()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.Append("Response");
            stringBuilder.Append(" { ");
            if (AppendFields(stringBuilder))
            {
                stringBuilder.Append(' ');
            }

            stringBuilder.Append('}');
            return stringBuilder.ToString();
        }

        protected virtual bool AppendFields(StringBuilder stringBuilder)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // instead of letting a deep ToString chain overflow it.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            stringBuilder.Append("TareWeight = ");
            stringBuilder.Append(TareWeight);
            stringBuilder.Append(", Division = ");
            stringBuilder.Append(Division);
            return true;
        }

        public static bool operator !=(WeightResponse left, WeightResponse right)
        {
            return !(left == right);
        }

        public static bool operator ==(WeightResponse left, WeightResponse right)
        {
            return (object)left == right || ((object)left != null && left.Equals(right));
        }

        public override int GetHashCode()
        {
            // Mixes the same three values that Equals compares, so equal responses hash alike.
            return (EqualityComparer<System.Type>.Default.GetHashCode(RuntimeType) * -1521134295 + EqualityComparer<IntValue>.Default.GetHashCode(tareWeight)) * -1521134295 + EqualityComparer<ByteValue>.Default.GetHashCode(division);
        }

        public override bool Equals(object? obj)
        {
            return Equals(obj as WeightResponse);
        }

        /// <summary>
        /// The fields compare with their own Equals. IntValue and ByteValue inherit reference
        /// equality, so two responses are equal only when they share the same value objects, as a
        /// Clone does.
        /// </summary>
        public virtual bool Equals(WeightResponse? other)
        {
            return (object)this == other || ((object)other != null && RuntimeType == other.RuntimeType && EqualityComparer<IntValue>.Default.Equals(tareWeight, other.tareWeight) && EqualityComparer<ByteValue>.Default.Equals(division, other.division));
        }

        public virtual WeightResponse Clone()
        {
            return new WeightResponse(this);
        }

        /// <summary>
        /// Copies references, so the clone shares the original's value objects.
        /// </summary>
        protected WeightResponse(WeightResponse original)
        {
            tareWeight = original.tareWeight;
            division = original.division;
        }
    }
}
