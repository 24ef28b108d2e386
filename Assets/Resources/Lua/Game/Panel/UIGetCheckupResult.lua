-- The end of a rune check-up: the rune is in the bag.
UIGetCheckupResult = {}

function UIGetCheckupResult.Awake(self)
    CardBackButton(self)
end
